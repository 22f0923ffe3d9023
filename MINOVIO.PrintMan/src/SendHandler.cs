/*
 * A delegate for handlers that receive a sender and an untyped message object.
 */
namespace MINOVIO.PrintMan
{
    public delegate void SendHandler(object sender, object msg);
}
