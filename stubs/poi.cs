// Stand-in for Apache POI's HWPF and java.io.FileInputStream, as far as WordReaderPOI calls them, since no .NET
// package serves them. It reads a .doc's main text from its piece table through OpenMcdf and cuts it into sections
// and paragraphs. It keeps no character formatting, so a paragraph is one character run, and reads nothing else.
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using static System.BitConverter;

namespace java.io
{
    public class FileInputStream : FileStream
    {
        public FileInputStream(string name) : base(name, FileMode.Open, FileAccess.Read)
        {
        }
    }
}

namespace org.apache.poi.hwpf
{
    public class HWPFDocument
    {
        private usermodel.Range _range;

        public HWPFDocument(Stream stream)
        {
            byte[] word;
            byte[] table;
            using (OpenMcdf.RootStorage root = OpenMcdf.RootStorage.Open(stream))
            {
                word = ReadAll(root, "WordDocument");
                table = ReadAll(root, (word[0x0B] & 0x02) != 0 ? "1Table" : "0Table");
            }

            // Skip the Clx's Prc entries to reach its piece table.
            int pos = ToInt32(word, 0x01A2);
            while (table[pos] == 0x01)
            {
                pos += 3 + ToInt16(table, pos + 1);
            }
            int pieces = (ToInt32(table, pos + 1) - 4) / 12;
            pos += 5;

            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            StringBuilder text = new StringBuilder();
            for (int i = 0; i < pieces; i++)
            {
                int length = ToInt32(table, pos + 4 * i + 4) - ToInt32(table, pos + 4 * i);
                int fc = ToInt32(table, pos + 4 * (pieces + 1) + 8 * i + 2);
                text.Append((fc & 0x40000000) != 0
                    ? Encoding.GetEncoding(1252).GetString(word, (fc & ~0x40000000) / 2, length)
                    : Encoding.Unicode.GetString(word, fc, 2 * length));
            }
            string mainText = text.ToString(0, ToInt32(word, 0x004C));

            int sed = ToInt32(word, 0x00CA);
            string[] sections = new string[(ToInt32(word, 0x00CE) - 4) / 16];
            for (int i = 0; i < sections.Length; i++)
            {
                int start = ToInt32(table, sed + 4 * i);
                sections[i] = mainText.Substring(start, ToInt32(table, sed + 4 * i + 4) - start);
            }
            _range = new usermodel.Range(sections);
        }

        public usermodel.Range getRange()
        {
            return _range;
        }

        private static byte[] ReadAll(OpenMcdf.RootStorage root, string name)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                root.OpenStream(name).CopyTo(memory);
                return memory.ToArray();
            }
        }
    }
}

namespace org.apache.poi.hwpf.usermodel
{
    public class Range(string[] sections)
    {
        public int numSections() => sections.Length;

        public Section getSection(int index) => new Section(sections[index]);
    }

    public class Section(string content)
    {
        // A paragraph ends after its mark '\r'; text after the last mark is a paragraph of its own.
        private string[] _paragraphs = Regex.Split(content, @"(?<=\r)(?!\z)");

        public int numParagraphs() => _paragraphs.Length;

        public Paragraph getParagraph(int index) => new Paragraph(_paragraphs[index]);
    }

    // No character formatting is kept, so the whole paragraph is its one run.
    public class Paragraph(string content) : CharacterRun(content)
    {
        public int numCharacterRuns() => 1;

        public CharacterRun getCharacterRun(int index) => this;
    }

    public class CharacterRun(string content)
    {
        public string text() => content;
    }
}
