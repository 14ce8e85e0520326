using System;
using System.Collections.Generic;
using Domino;

namespace OstFileExporter.Example
{
	/// <summary>
	/// Maps spreadsheet columns to contact-card fields and writes them to a Notes document through
	/// the Domino binding; the Notes/Domino COM server is replaced by the stand-in in stubs/.
	/// </summary>
	internal static class Program
	{
		private static void Main(string[] args)
		{
			if (args.Length == 0)
			{
				args = new[] { "Name=FN", "E-mail=EMAIL" };
			}
			List<MappingClass> mappings = new List<MappingClass>();
			foreach (string arg in args)
			{
				// Splitting into at most two parts lets the field keep any further '='; an
				// argument without '=' gives one part, so pair[1] throws.
				string[] pair = arg.Split(new[] { '=' }, 2);
				mappings.Add(new MappingClass { ExcelColumn = pair[0], VCardColumn = pair[1] });
			}

			ISession session = new StandInSession();
			session.Initialize();
			NotesDatabase database = session.GetDatabase("", "contacts.nsf");
			NotesDocument document = database.CreateDocument();
			foreach (MappingClass mapping in mappings)
			{
				Console.WriteLine("Mapping: spreadsheet column " + mapping.ExcelColumn + " -> contact field " + mapping.VCardColumn);
				// The item is named after the contact field and holds the column name; a field
				// named twice keeps only its last column, since earlier items of that name are
				// replaced regardless of case.
				document.ReplaceItemValue(mapping.VCardColumn, mapping.ExcelColumn);
			}
			document.CreateMIMEEntity();
			NotesStream stream = session.CreateStream();
			stream.WriteText(mappings.Count + " contact fields mapped", EOL_TYPE.EOL_LF);
			document.ComputeWithForm(false, false);
			document.Save(true, false);
			document.PutInFolder("Contacts");
			NotesDatabase copy = database.CreateCopy("", "contacts-copy.nsf");

			StandInDatabase saved = (StandInDatabase)database;
			Console.WriteLine("Database " + saved.FilePath + ": " + saved.Documents.Count + " document(s)");
			foreach (StandInDocument held in saved.Documents)
			{
				foreach (StandInItem item in held.Items)
				{
					Console.WriteLine("  Item " + item.Name + " = " + item.Value);
				}
				Console.WriteLine("  Folders: " + string.Join(", ", held.Folders));
			}
			Console.Write("Stream: " + ((StandInStream)stream).Text);
			StandInDatabase copied = (StandInDatabase)copy;
			Console.WriteLine("Copy " + copied.FilePath + ": " + copied.Documents.Count + " document(s)");
		}
	}
}
