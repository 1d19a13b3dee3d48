using System.Linq;
using Xunit;
using static Quasara.Tests.EditorTests;

namespace Quasara.Tests
{
    public class CompilerTests
    {
        [Fact]
        public void Goto_JumpsToTheLabelsAddress_ForwardsAndBackwards()
        {
            // The goto holds its label's address low byte first. Goto and motor take 4 bytes each,
            // so fin is at 8, written "08 00"; start, at 0, is "00 00".
            Assert.Equal(Bytes(12, "C3 C3 08 00 B4 00 01 32 C4 00 01 00"),
                Compile("goto fin\nmotor 1 + 50\nfin:\nwait 1"));
            Assert.Equal(Bytes(8, "B4 00 01 32 C3 C3 00 00"),
                Compile("start:\nmotor 1 + 50\ngoto start"));
        }

        [Fact]
        public void Goto_ToAMissingLabel_IsAnError()
        {
            Assert.Contains("command=goto  cannot find label", Compile("goto nowhere"));
            // The line after the goto is still read: its if pairs with the else.
            Assert.Equal("error line:1  param=0 command=goto  cannot find label\r\n",
                Compile("goto lop\nif r.1 == 5 then\nelse\nendif"));
        }

        [Fact]
        public void IfElseEndif_JumpsPastTheBranchNotTaken()
        {
            // The if jumps to 0x10 = 16, the else branch: if 8 bytes, motor 4 and goto 4. The goto
            // jumps to 0x14 = 20, the end. A power of -50 is written CE, 256 - 50.
            Assert.Equal(Bytes(20, "B7 02 01 FF 10 00 05 00 B4 00 01 32 C3 C3 14 00 B4 00 01 CE"),
                Compile("if r.1 == 5 then\nmotor 1 + 50\nelse\nmotor 1 - 50\nendif"));
        }

        [Fact]
        public void IfAndEndif_MustPair()
        {
            Assert.Contains("miss match if-else-endif", Compile("if r.1 == 5 then\nmotor 1 + 50"));
            Assert.Contains("command=endif  miss match endif", Compile("endif"));
            Assert.Contains("command=endif  miss match endif", Compile("endif\nendif\nif r.1 == 5 then"));
        }

        [Fact]
        public void AnElseWithNoOpenIf_IsAnError()
        {
            Assert.Contains("command=else  miss match else", Compile("if r.1 == 5 then\nendif\nendif\nelse"));
            Assert.Contains("command=else  miss match else", Compile("motor 1 + 50\nelse"));
        }

        [Fact]
        public void ForNext_CountsTheRegisterDownAndLoopsBack()
        {
            // The 8-byte for sets r.1 to 3. The check at 8 leaves to 0x1C = 28, the end, and the
            // goto after next goes back to 8.
            Assert.Equal(Bytes(28, "B8 01 FF 00 03 00 00 00 B7 00 01 FF 1C 00 00 00 B4 00 01 32 C8 C8 01 00 C3 C3 08 00"),
                Compile("for r.1 = 3\nmotor 1 + 50\nnext"));
            Assert.Contains("miss match for-next", Compile("for r.1 = 3\nmotor 1 + 50"));
        }

        [Fact]
        public void AForOnARegisterAbove20_IsAnError_EvenBeforeAnotherFor()
        {
            // The bad register is reported although a valid for follows it.
            Assert.Contains("command=for  there are just 1-20 registers", Compile("for r.50 = 2\nnext\nfor r.20 = 1\nnext"));
        }

        [Fact]
        public void AWordItDoesNotKnow_IsTakenForALabelWithoutItsColon()
        {
            // An unknown command word is read as a label, so the missing colon is the reported
            // error.
            Assert.Contains("command=Label  miss \":\"", Compile("jump 3"));
        }

        [Fact]
        public void AValueOutOfRange_IsAnError()
        {
            Assert.Contains("power of motors must be less than 100.", Compile("motor 1 + 500"));
            // This error ends in "\n" alone and names no line.
            Assert.Equal("number is too large.\n", Compile("wait 3000000000"));
        }

        [Fact]
        public void AMotorWhosePowerIsNotANumber_IsAnError()
        {
            Assert.Contains("command=motor  this parametr should be a number", Compile("motor 1 + fast"));
            Assert.Contains("command=motor  this parametr should be a number", Compile("motor r.1 + fast"));
        }

        [Fact]
        public void TheFirstPass_ReportsEveryFaultyLine_BesideOtherErrors()
        {
            foreach (string command in new[] { "iftemp", "ifgas", "iflaser", "ifextra" })
                Assert.Contains("command=" + command + "  miss then", Compile(command + " > r.1 than\nnext"));
            // The faults are reported even though the unmatched next is also an error.
            Assert.Contains("command=math commands  unknown command", Compile("r.1 = Temp\nnext"));
        }

        [Fact]
        public void AProgramOver990Bytes_IsTooLong()
        {
            // 248 statements of 4 bytes each make 992 bytes, just over 990.
            string program = string.Join("\n", Enumerable.Repeat("motor 1 + 50", 248));

            Assert.Equal("program is too long.\n", Compile(program));
        }

        [Fact]
        public void AnEmptyProgram_CompilesToNoBytes()
        {
            Assert.Equal(Bytes(0, ""), Compile(""));
        }
    }
}
