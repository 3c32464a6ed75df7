/*
 * Checks that reading sample.doc returns each of its paragraphs as its own line.
 */
using System;
using Taurus.DocReaders;
using Xunit;

public class WordReaderPOITests
{
    [Fact]
    public void ReadsEachParagraphAsALine()
    {
        WordReaderPOI reader = new WordReaderPOI("sample.doc");
        reader.Initialize();

        string newLine = Environment.NewLine;
        // Each paragraph keeps its trailing '\r' before Environment.NewLine, so the expected
        // string differs between platforms.
        Assert.Equal("First section bold end\r" + newLine + "\r" + newLine + "\f" + newLine + "Second section, café ’quoted’\r" + newLine + "Last line\r" + newLine,
            reader.ReadDocument());
    }
}
