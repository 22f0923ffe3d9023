/*
 * Declares three enums: compression formats, task states and message box button sets.
 */
using System;
using System.Windows.Forms;
using System.Security;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using Microsoft.Win32;
namespace DotNet.Download
{
	public enum ConvertType
	{
		GZip,
		BZip2,
		Zip
	}

	/// <summary>
	/// Explicit values pin each state's integer, so casts and stored numbers survive reordering
	/// members.
	/// </summary>
	[Serializable]
	public enum DTaskState
	{
		Stopped = 0,
		Start = 1,
		Waiting = 2,
		Completed = 3,
		Failed = 4,
		Aborted = 5
	}

	public enum MsgBoxButtons
	{
		OK,
		OKCANCEL,
		YESNO
	}
}
