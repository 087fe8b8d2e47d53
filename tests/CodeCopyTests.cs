/*
 * Tests run CodeCopy against files they create themselves, then read those files back to check the
 * result. SetUp moves the process into a new temporary subfolder, and TearDown goes back to the
 * saved folder and deletes the temporary one with its contents, so no test sees another test's
 * files. The first two tests check that a licence header is put before C# files; the third checks
 * the text TestOnFake writes.
 */
using System;
using System.IO;
using System.Text;
using Calvato.Data.Minosse.Test;
using NUnit.Framework;

namespace Tests
{
	// CodeCopy's paths are relative, so each test runs it in a new temporary working folder.
	public class CodeCopyTests
	{
		/// <summary>
		/// Holds the working folder from before SetUp, so that TearDown can return to it.
		/// </summary>
		string previous;

		[SetUp]
		public void EnterTemporaryFolder()
		{
			previous = Environment.CurrentDirectory;
			Environment.CurrentDirectory = Directory.CreateTempSubdirectory().FullName;
		}

		[TearDown]
		public void LeaveTemporaryFolder()
		{
			string temporary = Environment.CurrentDirectory;
			// Leaving the temporary folder before deleting it means the process is no longer
			// working inside the folder being removed.
			Environment.CurrentDirectory = previous;
			Directory.Delete(temporary, true);
		}

		[Test]
		public void WriteFileCopyPutsTheLicenceHeaderBeforeEachCsFile()
		{
			// On Linux the Windows path that CodeCopy names is one folder with that literal name.
			DirectoryInfo folder = Directory.CreateDirectory(@"C:\Progetti\Test\Minosse\Client");
			// The .txt file shows that only .cs files are changed.
			string[] names = { "A.cs", "B.cs", "notes.txt" };
			string[] texts = { "class A {}\n", "class B\n{\n}\n", "not code\n" };
			for (int i = 0; i < names.Length; i++)
				File.WriteAllText(Path.Combine(folder.FullName, names[i]), texts[i]);

			new CodeCopy().WriteFileCopy();

			string header = null;
			// Only the first two names are .cs files, so only those two are checked here.
			for (int i = 0; i < 2; i++)
			{
				string text = File.ReadAllText(Path.Combine(folder.FullName, names[i]));
				StringAssert.StartsWith("/// Minosse SQL Relational DataBase Management System.\r\n", text);
				StringAssert.EndsWith("///\r\n\r\n" + texts[i], text);
				// Cutting the original text's length off the end leaves just the added header; for
				// A.cs that removes the 11 characters of "class A {}\n".
				string thisHeader = text.Substring(0, text.Length - texts[i].Length);
				StringAssert.Contains("GNU General Public License", thisHeader);
				// On the first pass header is null, so the header is compared with itself; on the
				// second pass B.cs's header must equal A.cs's.
				Assert.That(thisHeader, Is.EqualTo(header ?? thisHeader));
				header = thisHeader;
			}
			Assert.That(File.ReadAllText(Path.Combine(folder.FullName, names[2])), Is.EqualTo(texts[2]));
		}

		[Test]
		public void WriteFileCopyKeepsEachFilesEncoding()
		{
			DirectoryInfo folder = Directory.CreateDirectory(@"C:\Progetti\Test\Minosse\Client");
			// The text only comes back intact if each file is rewritten in the encoding it was
			// read in; UTF-16 writes a byte-order mark and Latin-1 does not.
			Encoding[] encodings = { Encoding.Unicode, Encoding.Latin1 };
			for (int i = 0; i < encodings.Length; i++)
				File.WriteAllText(Path.Combine(folder.FullName, i + ".cs"), "// Già così\n", encodings[i]);

			new CodeCopy().WriteFileCopy();

			for (int i = 0; i < encodings.Length; i++)
			{
				byte[] bytes = File.ReadAllBytes(Path.Combine(folder.FullName, i + ".cs"));
				// Skipping Preamble.Length bytes drops the UTF-16 byte-order mark and skips
				// nothing for Latin-1, whose preamble is empty.
				string text = encodings[i].GetString(bytes, encodings[i].Preamble.Length, bytes.Length - encodings[i].Preamble.Length);
				StringAssert.StartsWith("/// Minosse SQL Relational DataBase Management System.\r\n", text);
				StringAssert.EndsWith("///\r\n\r\n// Già così\n", text);
			}
		}

		[Test]
		public void TestOnFakeJoinsTheLastLineToTheFirst()
		{
			new CodeCopy().TestOnFake();

			string nl = Environment.NewLine;
			// Each expected line ends in Environment.NewLine, and "3) Last test" and a tab come
			// before the first line.
			Assert.That(File.ReadAllText("test_copy.cs"),
				Is.EqualTo("3) Last test\t1) Just a test" + nl + "2)\t\t another test" + nl));
		}
	}
}
