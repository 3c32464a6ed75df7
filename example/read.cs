#:project ../Taurus.csproj
// Prints a .doc's text, a paragraph a line, then its size under the file-size meta attribute key.
using System;
using System.IO;
using Taurus.DocReaders;
using Taurus.DocReaders.Interfaces;
using Taurus.FindFiles;

IDocReader reader = new WordReaderPOI(args[0]);
reader.Initialize();
Console.Write(reader.ReadDocument());
reader.Close();
Console.WriteLine(FileMetaAttributesStringConstants.FileMetaAttributeFileSize + " " + new FileInfo(args[0]).Length);
