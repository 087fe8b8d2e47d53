using System;
using System.IO;
using System.Text;

namespace Calvato.Data.Minosse.Test {
	public class CodeCopy {
		public void WriteFileCopy() {
			DirectoryInfo folder = new DirectoryInfo(@"C:\Progetti\Test\Minosse\Client");

			
			FileInfo[] files = folder.GetFiles("*.cs");

			foreach (FileInfo file in files) {
				Console.Out.WriteLine("Writing copyright to file " + folder.Name + @"\" + file.FullName);

				// The true argument lets a byte order mark pick the encoding; a file without one is
				// read as ISO-8859-1, which keeps every byte, and the writer below uses the same
				// encoding, so each file is rewritten in its own encoding.
				StreamReader reader = new StreamReader(file.FullName, Encoding.GetEncoding("iso-8859-1"), true);

				String strFile = reader.ReadToEnd();
				Encoding encoding = reader.CurrentEncoding;

				// Close and clean up the StreamReader
				reader.Close();

				// The reader is closed first so the file is not held open while it is reopened for
				// writing.
				FileStream stream = new FileStream(file.FullName, FileMode.Truncate, FileAccess.ReadWrite);

				// FileMode.Truncate empties the file first, so no old tail is left behind.
				StreamWriter writer = new StreamWriter(stream, encoding);

				// Running this twice puts a second header on every file, since nothing checks for
				// one already present.
				strFile = GenerateFileInfo(file) + "\r\n" + strFile;

				writer.Write(strFile);

				// Close and clean up the StreamWriter
				writer.Close();
			}
		}

		private string GenerateFileInfo(FileInfo file) {
			StringBuilder str = new StringBuilder();

			str.Append("/// Minosse SQL Relational DataBase Management System.\r\n");
			str.Append("/// Copyright (C) 2003  Example Labs ( http://www.sqlsystem.example/licensing.html ).\r\n");
			str.Append("///\r\n");
			str.Append("/// This program is free software; you can redistribute it and/or modify\r\n");
			str.Append("/// it under the terms of the GNU General Public License as published by\r\n");
			str.Append("/// the Free Software Foundation; either version 2 of the License, or\r\n");
			str.Append("/// (at your option) any later version.\r\n");
			str.Append("///\r\n");
			str.Append("/// This program is distributed in the hope that it will be useful,\r\n");
			str.Append("/// but WITHOUT ANY WARRANTY; without even the implied warranty of\r\n");
			str.Append("/// MERCHANTABILITY or FITNESS FOR A PARTICULAR PURPOSE.  See the\r\n");
			str.Append("/// GNU General Public License for more details.\r\n");
			str.Append("///\r\n");
			str.Append("/// You should have received a copy of the GNU General Public License\r\n");
			str.Append("/// along with this program; if not, write to the Free Software\r\n");
			str.Append("/// Foundation, Inc., 59 Temple Place - Suite 330, Boston, MA  02111-1307, USA.\r\n");
			str.Append("///\r\n");

			return str.ToString();
		}

		public void TestOnFake() {
			StreamWriter writer = File.CreateText(@".//test_copy.cs");

			writer.WriteLine("	1) Just a test");
			writer.WriteLine("2)		 another test");
			writer.Close();

			StreamReader reader = new StreamReader(@".//test_copy.cs");

			string str = reader.ReadToEnd();

			reader.Close();

			// No line break is added, so the result begins "3) Last test" joined to the first
			// tab-indented line.
			str = "3) Last test" + str;
			writer = new StreamWriter(@".//test_copy.cs");
			writer.Write(str);
			writer.Close();
		}

	}
}
