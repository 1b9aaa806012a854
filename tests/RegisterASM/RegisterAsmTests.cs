namespace Tests.RegisterASM
{
    using Xunit;

    public class RegisterAsmTests
    {
        [Fact]
        public void FewerThanTwoArgumentsGivesMinusOne()
        {
        }
    }
}
