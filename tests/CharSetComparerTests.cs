/*
 * Tests CharSetComparer.Compare by capturing its console output and checking the printed character
 * codes and the final True or False.
 */
using System;
using System.IO;
using Xunit;

namespace Chapter07_01
{
    public class CharSetComparerTests
    {
        static string Compare(string pr1, string pr2)
        {
            var output = new StringWriter();
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                CharSetComparer.Compare(pr1, pr2);
            }
            finally
            {
                // Restoring in finally keeps a throwing Compare from leaving later tests writing
                // into this test's writer.
                Console.SetOut(original);
            }
            // Converting CRLF to LF lets the expected strings match on Windows and elsewhere.
            return output.ToString().Replace("\r\n", "\n");
        }

        [Fact]
        public void MainPairPrintsSortedCodesAndFalse()
        {
            // Duplicate 108s are still printed, but 115 ('s') appears only in the first line, so
            // the sets differ.
            Assert.Equal("101 104 108 108 111 115 \n101 104 108 108 111 \nFalse\n", Compare("hellos", "hello"));
        }

        [Fact]
        public void RepeatedCharactersCollapseToTheSameSet()
        {
            Assert.EndsWith("\nTrue\n", Compare("aabbb", "ab"));
        }
    }
}
