/*
 * Three listing statuses, whose display text sits in each Description attribute, such as "Recently
 * Sold".
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MINOVIO.PrintMan
{
    public enum PropertyStatus
    {
        [Description("New Construction")] NewConstruction,
        [Description("Foreclosures")] Foreclosures,
        [Description("Recently Sold")] RecentlySold
    }
}
