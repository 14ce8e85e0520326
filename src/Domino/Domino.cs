/*
 * Declares local COM interop definitions for the Domino automation library: three enums, and
 * interfaces for a session, database, document and stream, plus empty item, rich-text item and
 * MIME entity interfaces. The TypeIdentifier and Guid attributes let the runtime treat each
 * definition as the type library's type with the same identity, so only the members declared here
 * can be called. Methods return the Notes* interfaces, which inherit the I* interfaces under the
 * same Guid. A session yields databases and streams, and a database yields documents, which in
 * turn yield items, rich-text items and MIME entities.
 */
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;

namespace Domino
{
	/// <summary>
	/// The scope string and identifier match this enum to the type library's EMBED_TYPE, so member
	/// values must stay equal to the library's and may not be renumbered.
	/// </summary>
	[TypeIdentifier("29131520-2eed-1069-bf5d-00dd011186b7", "Domino.EMBED_TYPE")]
	public enum EMBED_TYPE
	{
		EMBED_OBJECTLINK = 0x5AC,
		EMBED_OBJECT = 0x5AD,
		EMBED_ATTACHMENT = 0x5AE
	}

	[TypeIdentifier("29131520-2eed-1069-bf5d-00dd011186b7", "Domino.EOL_TYPE")]
	public enum EOL_TYPE
	{
		/// <summary>
		/// Values run in declaration order from 0 for EOL_CRLF up to 5 for EOL_NONE.
		/// </summary>
		EOL_CRLF,
		EOL_LF,
		EOL_CR,
		EOL_PLATFORM,
		EOL_ANY,
		EOL_NONE
	}

	[TypeIdentifier]
	[Guid("29131563-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	[DefaultMember("FilePath")]
	public interface IDatabase
	{
		/// <summary>
		/// Reserves COM vtable slots so CreateCopy binds to its real slot; under the _VtblGap
		/// naming rule the trailing number is the count of slots skipped, so renaming or reordering
		/// these shifts every later call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap1_41();

		[DispId(1610743849)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesDatabase CreateCopy([MarshalAs(UnmanagedType.BStr)][In] string pServer, [MarshalAs(UnmanagedType.BStr)][In] string pFile, [In] int lMaxsize = 0);

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743850)]
		NotesDocument CreateDocument();
	}

	[Guid("29131567-2EED-1069-BF5D-00DD011186B7")]
	[TypeIdentifier]
	[DefaultMember("UniversalID")]
	[ComImport]
	public interface IDocument
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap1_41();

		[DispId(1610743849)]
		bool ComputeWithForm([In] bool bDodatatypes, [In] bool bRaiseerror);

		/// <summary>
		/// Each gap placeholder keeps the next method at its vtable position; removing one
		/// misaligns every method below it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap2_4();

		[DispId(1610743854)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesRichTextItem CreateRichTextItem([MarshalAs(UnmanagedType.BStr)][In] string pName);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap3_6();

		[DispId(1610743861)]
		void PutInFolder([MarshalAs(UnmanagedType.BStr)][In] string pName, [In] bool bCreateonfail = true);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap4_4();

		/// <summary>
		/// MarshalAs Struct converts the object argument to a VARIANT for the call.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743866)]
		NotesItem ReplaceItemValue([MarshalAs(UnmanagedType.BStr)][In] string pName, [MarshalAs(UnmanagedType.Struct)][In] object Value);

		[DispId(1610743867)]
		bool Save([In] bool bForce, [In] bool bMakeresponse, [In] bool bMarkread = false);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap5_3();

		[DispId(1610743871)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesMIMEEntity CreateMIMEEntity([MarshalAs(UnmanagedType.BStr)][In] string pName = "Body");
	}

	[TypeIdentifier]
	[Guid("29131580-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	public interface INotesStream
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap1_13();

		/// <summary>
		/// The string crosses as a BSTR, and lEOL defaults to EOL_NONE, whose value is 5.
		/// </summary>
		[DispId(1610743821)]
		int WriteText([MarshalAs(UnmanagedType.BStr)][In] string pText, [In] EOL_TYPE lEOL = EOL_TYPE.EOL_NONE);
	}

	[DefaultMember("UserName")]
	[TypeIdentifier]
	[Guid("29131578-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	public interface ISession
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap1_33();

		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743841)]
		NotesDatabase GetDatabase([MarshalAs(UnmanagedType.BStr)][In] string pServer, [MarshalAs(UnmanagedType.BStr)][In] string pFile, [In] bool bCreateonfail = true);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap2_3();

		[DispId(1610743845)]
		void Initialize([MarshalAs(UnmanagedType.BStr)][In] string pPassword = "");

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void _VtblGap3_6();

		[DispId(1610743852)]
		[return: MarshalAs(UnmanagedType.Interface)]
		NotesStream CreateStream();
	}

	[TypeIdentifier("29131520-2eed-1069-bf5d-00dd011186b7", "Domino.MIME_ENCODING")]
	public enum MIME_ENCODING
	{
		/// <summary>
		/// Only ENC_NONE is set explicitly and the rest count up by one from it, so
		/// ENC_QUOTED_PRINTABLE is 0x6BE and ENC_EXTENSION is 0x6C3.
		/// </summary>
		ENC_NONE = 0x6BD,
		ENC_QUOTED_PRINTABLE,
		ENC_BASE64,
		ENC_IDENTITY_7BIT,
		ENC_IDENTITY_8BIT,
		ENC_IDENTITY_BINARY,
		ENC_EXTENSION
	}

	/// <summary>
	/// Declares no members and shares IDatabase's Guid, so it is the name other interfaces return
	/// while every call goes through IDatabase's members.
	/// </summary>
	[TypeIdentifier("29131520-2eed-1069-bf5d-00dd011186b7", "Domino.NotesDatabase")]
	[Guid("29131563-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	public interface NotesDatabase : IDatabase
	{
	}

	[TypeIdentifier("29131520-2eed-1069-bf5d-00dd011186b7", "Domino.NotesDocument")]
	[Guid("29131567-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	public interface NotesDocument : IDocument
	{
	}

	[TypeIdentifier("29131520-2eed-1069-bf5d-00dd011186b7", "Domino.NotesStream")]
	[Guid("29131580-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	public interface NotesStream : INotesStream
	{
	}

	/// <summary>
	/// Has no members, so a returned NotesItem can only be held or passed on through this
	/// definition, not called.
	/// </summary>
	[TypeIdentifier]
	[Guid("2913158A-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	public interface NotesItem
	{
	}

	[TypeIdentifier]
	[Guid("29131574-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	public interface NotesRichTextItem
	{
	}

	[TypeIdentifier]
	[Guid("2913157E-2EED-1069-BF5D-00DD011186B7")]
	[ComImport]
	public interface NotesMIMEEntity
	{
	}
}
