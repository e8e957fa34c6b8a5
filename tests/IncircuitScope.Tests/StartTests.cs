using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IncircuitScope.Tests
{
    [Collection("Board")]
    public class StartTests
    {
        public StartTests(Board board)
        {
        }

        static void AssertStartedAndConnected(AppHost app)
        {
            app.Until(() => app.Field<RoughScopeWindow>("_RoughScopeWindow").Visible, "the rough scope window");
            Assert.True(app.Get(() => app.Field<Form>("ControlWindowsForm").Visible), "Control Window");
            Assert.True(app.Get(() => app.Field<DummyWindowChannelSettings>("SettingWindowsForm").Visible), "Window-Channel Settings");
            app.Until(() => app.Field<ToolStripStatusLabel>("toolStripStatusConnection").Text == "Ready", "Ready");
            app.Until(() => app.Field<ToolStripStatusLabel>("toolStripCPUName").Text == "CPU : SIM-CPU32", "the CPU name");
            Assert.Empty(app.Dialogs());
        }

        [Fact]
        public void StartsForANewUserAndAgainAfterItsProjectWasSaved()
        {
            using (AppHost app = AppHost.Start(true))
            {
                // The splash screen closes itself also while the message box is open.
                app.Until(() => app.Dialogs().Length > 0 && !Application.OpenForms.OfType<Framework.Forms.SplashScreen>().Any(), "the splash screen to close");
                // A new user has no settings file yet: the program says so and goes on.
                Assert.Equal("Unable to Load Application Settings", app.CloseMessageBox());
                AssertStartedAndConnected(app);
            }
            // Closing saved the default project and remembered it in the INI.
            Assert.True(File.Exists(Path.Combine(AppHost.UserFolder, "Default.xml")));
            Assert.Contains("ProjectPath=", File.ReadAllText(Settings.ApplicationSettingsData.UserAppINIFile));
            using (AppHost app = AppHost.Start(false))
            {
                AssertStartedAndConnected(app);
            }
        }
    }
}
