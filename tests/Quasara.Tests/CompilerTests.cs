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
            Assert.Equal(Bytes(12, "C3 C3 08 00 B4 00 01 32 C4 00 01 00"),
                Compile("goto fin\nmotor 1 + 50\nfin:\nwait 1"));
            Assert.Equal(Bytes(8, "B4 00 01 32 C3 C3 00 00"),
                Compile("start:\nmotor 1 + 50\ngoto start"));
        }

        [Fact]
        public void Goto_ToAMissingLabel_IsAnError()
        {
            Assert.Contains("command=goto  cannot find label", Compile("goto nowhere"));
        }

        [Fact]
        public void IfElseEndif_JumpsPastTheBranchNotTaken()
        {
            Assert.Equal(Bytes(20, "B7 02 01 FF 10 00 05 00 B4 00 01 32 C3 C3 14 00 B4 00 01 CE"),
                Compile("if r.1 == 5 then\nmotor 1 + 50\nelse\nmotor 1 - 50\nendif"));
        }

        [Fact]
        public void IfAndEndif_MustPair()
        {
            Assert.Contains("miss match if-else-endif", Compile("if r.1 == 5 then\nmotor 1 + 50"));
            Assert.Contains("command=endif  miss match endif", Compile("endif"));
        }

        [Fact]
        public void ForNext_CountsTheRegisterDownAndLoopsBack()
        {
            Assert.Equal(Bytes(28, "B8 01 FF 00 03 00 00 00 B7 00 01 FF 1C 00 00 00 B4 00 01 32 C8 C8 01 00 C3 C3 08 00"),
                Compile("for r.1 = 3\nmotor 1 + 50\nnext"));
            Assert.Contains("miss match for-next", Compile("for r.1 = 3\nmotor 1 + 50"));
        }

        [Fact]
        public void AWordItDoesNotKnow_IsTakenForALabelWithoutItsColon()
        {
            Assert.Contains("command=Label  miss \":\"", Compile("jump 3"));
        }

        [Fact]
        public void AValueOutOfRange_IsAnError()
        {
            Assert.Contains("power of motors must be less than 100.", Compile("motor 1 + 500"));
        }

        [Fact]
        public void AProgramOver990Bytes_IsTooLong()
        {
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
