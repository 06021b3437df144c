/*
 * xUnit facts pin the exact output of the string, file and exception extension helpers and of the
 * ExtendedFileInfo wrapper, each on hand-built input; the file-based facts use a temporary file
 * deleted in a finally block.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace IISLogViewer.Tests
{
    public class DOTNETExtensionsTests
    {
        [Fact]
        public void TitleGivesNameAndLength()
        {
            FileInfo fi = new FileInfo(Path.GetTempFileName());
            try
            {
                File.WriteAllBytes(fi.FullName, new byte[1536]);
                // The Title extension puts the byte count in parentheses directly after the name,
                // with no space.
                Assert.Equal(fi.Name + "(1536)", fi.Title());
            }
            finally { fi.Delete(); }
        }

        [Fact]
        public void DeleteOrpanEnterCollapsesSpacesAndBlankLines()
        {
            // Each line is trimmed, blank lines are dropped and the rest are joined by CRLF with
            // none trailing.
            Assert.Equal("a\r\nb\r\nc", "  a \r\n\r\n b\r\n \r\nc \r\n".DeleteOrpanEnter());
        }

        [Fact]
        public void DeleteInvalidCharactersReplacesWithUnderscore()
        {
            Assert.Equal("C__logs_a_b.log", @"C:\logs&a@b.log".DeleteInvalidCharacters());
        }

        [Fact]
        public void ApostrophPairIsSeenAndStripped()
        {
            Assert.True("'abc'".HasApostroph());
            Assert.Equal("abc", "'abc'".NoApostroph());
            Assert.False("'abc".HasApostroph());
            Assert.Equal("'abc", "'abc".NoApostroph());
            // A lone apostrophe is not a pair, so it comes back unchanged.
            Assert.Equal("'", "'".NoApostroph());
        }

        [Fact]
        public void ToInt32ValueGivesZeroForUnparsable()
        {
            Assert.Equal(-42, " -42 ".ToInt32Value());
            Assert.Equal(0, "4x".ToInt32Value());
        }

        [Fact]
        public void FullMessageChainsInnerMessages()
        {
            Exception ex = new Exception("a", new Exception("b", new Exception("c")));
            // The escaped backslashes mean the default separator is the literal text
            // backslash-r-backslash-n, not a line break.
            Assert.Equal("a\\r\\nb\\r\\nc", ex.FullMessage());
            Assert.Equal("a<br/>b<br/>c", ex.FullMessage(true));
        }

        [Fact]
        public void ExtendedFileInfoFormatsSizeAcrossUnits()
        {
            // Invariant culture makes the decimal separator a dot, as in 1.5.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            FileInfo fi = new FileInfo(Path.GetTempFileName());
            try
            {
                ExtendedFileInfo efi = new ExtendedFileInfo(fi);
                foreach (var size in new[] { Tuple.Create(1024L, "1024 Bytes"), Tuple.Create(1536L, "1.5 KB"),
                    Tuple.Create(1572864L, "1.5 MB"), Tuple.Create(1610612736L, "1.5 GB") })
                {
                    // One ExtendedFileInfo is reused, so its Title reads the wrapped file afresh;
                    // 1024 stays in bytes while 1536 gives 1536/1024 = 1.5 KB.
                    using (FileStream fs = fi.Open(FileMode.Open)) fs.SetLength(size.Item1);
                    // FileInfo caches Length, so it must be refreshed after resizing.
                    fi.Refresh();
                    Assert.Equal(fi.Name + " (" + size.Item2 + ")", efi.Title);
                }
            }
            finally { fi.Delete(); }
        }
    }
}
