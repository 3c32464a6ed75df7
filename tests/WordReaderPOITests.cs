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

        string n = Environment.NewLine;
        Assert.Equal("First section bold end\r" + n + "\r" + n + "\f" + n + "Second section, café ’quoted’\r" + n + "Last line\r" + n,
            reader.ReadDocument());
    }
}
