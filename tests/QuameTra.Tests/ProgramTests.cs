/*
 * Runs the program's entry point in-process and checks its exit code and the label lines it prints
 * through the stub document. Run points Console.Out at a fresh StringWriter on each call, so each
 * call captures only its own output; Label builds the expected closing lines in sn, mac, BarCode4
 * order.
 */
using System;
using System.IO;
using Xunit;

namespace QuameTra.Tests
{
    // One class: the tests capture the console, which Console.SetOut sets for the whole process.
    public class ProgramTests
    {
        static readonly string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fireball_01.lbx");

        static int Run(out string output, params string[] args)
        {
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            // Calls the entry point by reflection, passing args as its single string[] parameter;
            // the cast to int requires Main to return int.
            int retValue = (int)typeof(TORBEBEXLabelPrinter).Assembly.EntryPoint.Invoke(null, new object[] { args });
            output = writer.ToString();
            return retValue;
        }

        static string Label(string sn, string mac, string barCode)
        {
            // The trailing empty string makes the result end with a newline, matching the
            // WriteLine after the last object.
            return string.Join(Environment.NewLine, "sn: " + sn, "mac: " + mac, "BarCode4: " + barCode, "");
        }

        [Fact]
        public void WrongNumberOfArgumentsPrintsInstructions()
        {
            Assert.Equal(1, Run(out string output));
            Assert.StartsWith("TORBEBEX Label Printer Instructions:", output);
        }

        [Fact]
        public void ScannedInputFillsSnMacAndBarCode()
        {
            Assert.Equal(0, Run(out string output, template, "SN: 1711CE0006EF,MAC: 4473d6084b60"));
            Assert.EndsWith(Label("SN: 1711CE0006EF", "MAC: 4473d6084b60", "SN: 1711CE0006EF,MAC: 4473d6084b60"), output);
        }

        [Fact]
        public void DirectInputIsPrintedAsItIs()
        {
            Assert.Equal(0, Run(out string output, template, "1711CE0006EF"));
            Assert.EndsWith(Label("1711CE0006EF", "", "1711CE0006EF"), output);
        }

        [Fact]
        public void MissingTemplateEmptyInputAndUnopenableTemplateFail()
        {
            string emptyTemplate = Path.GetTempFileName();
            // A missing template, empty input, and a new empty temp file, which Open reads as zero
            // objects and so returns false.
            foreach (string[] args in new[] { new[] { "missing.lbx", "1711CE0006EF" }, new[] { template, "" }, new[] { emptyTemplate, "1711CE0006EF" } })
            {
                Assert.Equal(1, Run(out string output, args));
                Assert.DoesNotContain("sn: ", output);
            }
            File.Delete(emptyTemplate);
        }
    }
}
