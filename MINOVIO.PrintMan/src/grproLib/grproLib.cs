/*
 * Declares embedded interop types for the grproLib reporting COM library: export enums, interfaces
 * for report controls, fields, picture boxes and export options, and delegates for report events.
 * Every type carries TypeIdentifier, so the runtime treats it as equivalent to the same type in
 * the library's interop assembly. Enums and delegates name the type library scope and full type
 * name, while interfaces are matched by their Guid. IGRPictureBox extends IGRControl and
 * IGRE2IMGOption extends IGRExportOption. The As... properties return the object through a more
 * specific interface.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace grproLib
{
	[Guid("C2883B98-3A72-4A6B-8D40-3EAC694A52CA")]
	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib.GRExportImageType")]
	public enum GRExportImageType
	{
		/// <summary>
		/// Members after greitBMP take the next values, so PNG is 2 and TIFF is 5.
		/// </summary>
		greitBMP = 1,
		greitPNG,
		greitJPEG,
		greitGIF,
		greitTIFF
	}

	[Guid("F28567EB-0F37-4701-A474-2FCB2DC353DD")]
	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib.GRExportType")]
	public enum GRExportType
	{
		/// <summary>
		/// Numbered from 1: XLS is 1, TXT is 2, and so on up to IMG at 7.
		/// </summary>
		gretXLS = 1,
		gretTXT,
		gretHTM,
		gretRTF,
		gretPDF,
		gretCSV,
		gretIMG
	}

	[Guid("FEFD0FDE-919E-4667-B5BC-435E171107AB")]
	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib.GRPrintGenerateStyle")]
	public enum GRPrintGenerateStyle
	{
		/// <summary>
		/// Values run from 1 for grpgsOnlyForm to 4 for grpgsPreviewAll.
		/// </summary>
		grpgsOnlyForm = 1,
		grpgsOnlyContent,
		grpgsAll,
		grpgsPreviewAll
	}

	[Guid("07120975-B963-4F75-9B4D-0AC979FEBB5D")]
	[TypeIdentifier]
	[ComImport]
	public interface IGRControl : IGRObject
	{
		[DispId(27)]
		bool Visible
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(27)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(27)]
			[param: In]
			set;
		}

		/// <summary>
		/// AsFieldBox, AsPictureBox and AsBarcode each return this control through another
		/// interface, marshalled as a COM interface pointer.
		/// </summary>
		[DispId(35)]
		IGRFieldBox AsFieldBox
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(35)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(37)]
		IGRPictureBox AsPictureBox
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(37)]
			get;
		}

		[DispId(42)]
		IGRBarcode AsBarcode
		{
			[DispId(42)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[Guid("81727F33-8D8C-45DC-B525-07ABDC5FB652")]
	[TypeIdentifier]
	[ComImport]
	public interface IGRE2IMGOption : IGRExportOption
	{
		/// <summary>
		/// ImageType selects one of the GRExportImageType formats, from greitBMP (1) to greitTIFF
		/// (5).
		/// </summary>
		[DispId(50)]
		GRExportImageType ImageType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(50)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(50)]
			set;
		}

		/// <summary>
		/// DPI is a 16-bit short, so values above 32767 can't be passed.
		/// </summary>
		[DispId(51)]
		short DPI
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(51)]
			get;
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(51)]
			set;
		}
	}

	[Guid("60EB191F-5E63-41E7-807F-C66EC7A8EF26")]
	[TypeIdentifier]
	[ComImport]
	public interface IGRExportOption
	{
		/// <summary>
		/// FileName is passed as a BSTR in both directions.
		/// </summary>
		[DispId(1)]
		string FileName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(1)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// AsE2IMGOption returns the image-export view of this option object, whose interface
		/// extends IGRExportOption.
		/// </summary>
		[DispId(16)]
		IGRE2IMGOption AsE2IMGOption
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(16)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}

	[Guid("04CEA260-DD00-4954-A81F-F0A201343CB9")]
	[TypeIdentifier]
	[ComImport]
	public interface IGRField : IGRObject
	{
		/// <summary>
		/// AsString reads and writes the field's value as text through a BSTR.
		/// </summary>
		[DispId(12)]
		string AsString
		{
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In]
			[DispId(12)]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}

	[Guid("C04A6148-7500-41EF-8062-BD89A0A92D40")]
	[ComImport]
	[TypeIdentifier]
	public interface IGRPictureBox : IGRControl
	{
		/// <summary>
		/// ImageFile is a BSTR string property that can be both read and set.
		/// </summary>
		[DispId(130)]
		string ImageFile
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(130)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[DispId(130)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}

	/// <summary>
	/// Receives the export option object, typed as IGRExportOption, marshalled as an interface
	/// pointer.
	/// </summary>
	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib._IGridppReportEvents_ExportBeginEventHandler")]
	public delegate void _IGridppReportEvents_ExportBeginEventHandler([In][MarshalAs(UnmanagedType.Interface)] IGRExportOption pOptionObject);

	/// <summary>
	/// The fetch-record, initialize, print-aborted, print-begin and print-end handlers take no
	/// arguments.
	/// </summary>
	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib._IGridppReportEvents_FetchRecordEventHandler")]
	public delegate void _IGridppReportEvents_FetchRecordEventHandler();

	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib._IGridppReportEvents_InitializeEventHandler")]
	public delegate void _IGridppReportEvents_InitializeEventHandler();

	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib._IGridppReportEvents_PrintAbortedEventHandler")]
	public delegate void _IGridppReportEvents_PrintAbortedEventHandler();

	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib._IGridppReportEvents_PrintBeginEventHandler")]
	public delegate void _IGridppReportEvents_PrintBeginEventHandler();

	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib._IGridppReportEvents_PrintEndEventHandler")]
	public delegate void _IGridppReportEvents_PrintEndEventHandler();

	/// <summary>
	/// The one print handler that carries data: the page number, passed in as an int.
	/// </summary>
	[TypeIdentifier("715cbe0f-4f50-46ef-b009-caced3a5c868", "grproLib._IGridppReportEvents_PrintPageEventHandler")]
	public delegate void _IGridppReportEvents_PrintPageEventHandler([In] int PageNo);
}
