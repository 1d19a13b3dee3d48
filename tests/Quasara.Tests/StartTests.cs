using Xunit;

namespace Quasara.Tests
{
    public class StartTests
    {
        [Fact]
        public void Splash_HidesItself_AndOpensTheMainWindow()
        {
            using (frmSplashScreen splash = new frmSplashScreen())
            {
                splash.Show();
                // No main window until the splash timer's 3000 ms have passed.
                Assert.Null(Ui.OpenForm<frmMain>());

                // The splash timer ticks only while messages are pumped.
                Ui.PumpUntil(() => Ui.OpenForm<frmMain>() != null);

                frmMain main = Ui.OpenForm<frmMain>();
                Assert.NotNull(main);
                Assert.True(main.Visible);
                Assert.False(splash.Visible);
                // The using covers only the splash, so the main window is disposed here.
                main.Dispose();
            }
        }
    }
}
