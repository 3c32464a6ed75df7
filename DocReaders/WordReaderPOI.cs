/*
 * Extracts plain text from a Word binary document through the Apache POI HWPF classes. The
 * constructor only stores the path. Initialize must run before ReadDocument, because the parsed
 * document stays null until then. ReadDocument walks sections, then paragraphs, then character
 * runs, and concatenates their text. Close does nothing.
 */
using System;
using System.Text;
using Taurus.DocReaders.Interfaces;

namespace Taurus.DocReaders
{
    public class WordReaderPOI : IDocReader
    {
        private string _wordDocumentName;
        private org.apache.poi.hwpf.HWPFDocument _wordDocument;

        public WordReaderPOI(string wordDocumentName)
        {
            _wordDocumentName = wordDocumentName;
        }

        public void Initialize()
        {
            // The using block closes the file once parsing ends, and calling Initialize again
            // reloads and replaces the stored document.
            using (java.io.FileInputStream fileDesc = new java.io.FileInputStream(_wordDocumentName))
            {
                _wordDocument = new org.apache.poi.hwpf.HWPFDocument(fileDesc);
            }
        }

        public string ReadDocument()
        {
            return ReadInternal();
        }

        public void Close()
        {
            // not supported by POI
        }

        private string ReadInternal()
        {
            StringBuilder documentContent = new StringBuilder();

            org.apache.poi.hwpf.usermodel.Range range = _wordDocument.getRange();

            for (int iSection = 0; iSection < range.numSections(); iSection++)
            {
                org.apache.poi.hwpf.usermodel.Section section = range.getSection(iSection);

                for (int iParagraph = 0; iParagraph < section.numParagraphs(); iParagraph++)
                {
                    org.apache.poi.hwpf.usermodel.Paragraph paragraph = section.getParagraph(iParagraph);

                    // Runs are appended as-is, so a paragraph with runs "Hello " and "world"
                    // becomes "Hello world".
                    for (int iCharRun = 0; iCharRun < paragraph.numCharacterRuns(); iCharRun++)
                    {
                        org.apache.poi.hwpf.usermodel.CharacterRun charRun = paragraph.getCharacterRun(iCharRun);

                        documentContent.Append(charRun.text());
                    }

                    // Every paragraph gets a trailing newline, including the last one, and an
                    // empty paragraph produces a blank line.
                    documentContent.Append(Environment.NewLine);
                }
            }

            return documentContent.ToString();
        }
    }
}
