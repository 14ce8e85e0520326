// Stand-in for the Notes/Domino COM server, a host these machines lack and which is not rebuilt here:
// small in-memory classes behind the binding's interfaces, so that code calling the binding runs without Notes.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace Domino
{
	public class StandInSession : ISession
	{
		private readonly Dictionary<string, StandInDatabase> databases = new Dictionary<string, StandInDatabase>();
		private bool initialized;

		public void _VtblGap1_33() { }
		public void _VtblGap2_3() { }
		public void _VtblGap3_6() { }

		/// <summary>
		/// The password is ignored and initialization always succeeds, whereas Notes uses it to
		/// open the user's ID file.
		/// </summary>
		public void Initialize(string pPassword)
		{
			initialized = true;
		}

		public NotesDatabase GetDatabase(string pServer, string pFile, bool bCreateonfail)
		{
			CheckInitialized();
			StandInDatabase database;
			if (!databases.TryGetValue(pServer + "!!" + pFile, out database) && bCreateonfail)
			{
				database = Add(pServer, pFile);
			}
			return database;
		}

		public NotesStream CreateStream()
		{
			CheckInitialized();
			return new StandInStream();
		}

		internal StandInDatabase Add(string server, string file)
		{
			return databases[server + "!!" + file] = new StandInDatabase(this, file);
		}

		private void CheckInitialized()
		{
			if (!initialized)
			{
				throw new COMException("The Notes session is not initialized.");
			}
		}
	}

	public class StandInDatabase : NotesDatabase
	{
		private readonly StandInSession session;
		public readonly string FilePath;
		public readonly List<StandInDocument> Documents = new List<StandInDocument>();
		internal readonly HashSet<string> Folders = new HashSet<string>();

		internal StandInDatabase(StandInSession session, string filePath)
		{
			this.session = session;
			FilePath = filePath;
		}

		public void _VtblGap1_41() { }

		public NotesDatabase CreateCopy(string pServer, string pFile, int lMaxsize)
		{
			return session.Add(pServer, pFile);
		}

		public NotesDocument CreateDocument()
		{
			return new StandInDocument(this);
		}
	}

	public class StandInDocument : NotesDocument
	{
		private readonly StandInDatabase database;
		public readonly List<StandInItem> Items = new List<StandInItem>();
		public readonly List<string> Folders = new List<string>();

		internal StandInDocument(StandInDatabase database)
		{
			this.database = database;
		}

		public void _VtblGap1_41() { }
		public void _VtblGap2_4() { }
		public void _VtblGap3_6() { }
		public void _VtblGap4_4() { }
		public void _VtblGap5_3() { }

		/// <summary>
		/// This always returns true without checking any field against a form, whereas Notes
		/// validates the document with its form and can report failure.
		/// </summary>
		public bool ComputeWithForm(bool bDodatatypes, bool bRaiseerror)
		{
			return true;
		}

		public NotesRichTextItem CreateRichTextItem(string pName)
		{
			return AddItem(pName);
		}

		public NotesMIMEEntity CreateMIMEEntity(string pName)
		{
			return AddItem(pName);
		}

		public NotesItem ReplaceItemValue(string pName, object Value)
		{
			Items.RemoveAll(item => string.Equals(item.Name, pName, StringComparison.OrdinalIgnoreCase));
			StandInItem replaced = AddItem(pName);
			replaced.Value = Value;
			return replaced;
		}

		/// <summary>
		/// All three flags are ignored; the only effect is adding the document to its database
		/// once.
		/// </summary>
		public bool Save(bool bForce, bool bMakeresponse, bool bMarkread)
		{
			if (!database.Documents.Contains(this))
			{
				database.Documents.Add(this);
			}
			return true;
		}

		public void PutInFolder(string pName, bool bCreateonfail)
		{
			if (!database.Folders.Contains(pName) && !bCreateonfail)
			{
				throw new COMException("Folder " + pName + " not found.");
			}
			database.Folders.Add(pName);
			if (!Folders.Contains(pName))
			{
				Folders.Add(pName);
			}
		}

		private StandInItem AddItem(string name)
		{
			StandInItem item = new StandInItem(name);
			Items.Add(item);
			return item;
		}
	}

	public class StandInItem : NotesItem, NotesRichTextItem, NotesMIMEEntity
	{
		public readonly string Name;
		public object Value;

		internal StandInItem(string name)
		{
			Name = name;
		}
	}

	public class StandInStream : NotesStream
	{
		private readonly StringBuilder text = new StringBuilder();

		public string Text
		{
			get { return text.ToString(); }
		}

		public void _VtblGap1_13() { }

		public int WriteText(string pText, EOL_TYPE lEOL)
		{
			string written = pText + LineEnd(lEOL);
			text.Append(written);
			return written.Length;
		}

		private static string LineEnd(EOL_TYPE eol)
		{
			switch (eol)
			{
				case EOL_TYPE.EOL_CRLF: return "\r\n";
				case EOL_TYPE.EOL_LF: return "\n";
				case EOL_TYPE.EOL_CR: return "\r";
				case EOL_TYPE.EOL_PLATFORM: return Environment.NewLine;
				default: return "";
			}
		}
	}
}
