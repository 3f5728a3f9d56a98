using Xunit;

namespace NettenBrute_BruttenNete.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartOpensMainWindow()
        {
            ApplicationConfiguration.Initialize();
            using (var form = new MainForm())
            {
                form.Show();
                Assert.True(form.Visible);
            }
        }
    }
}
