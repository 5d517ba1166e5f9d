using System.IO;
using System.Windows.Forms;
using BBDown;
using Xunit;

namespace Tests
{
    public class AccountTests
    {
        [Fact]
        public void Register_ShowsAccountAndKeepsUserOnServer()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Register("alice");
                Assert.Equal("1", ui.Main.ck.GetCookie("IsLogin"));
                Assert.Equal("alice", ui.Main.ck.GetCookie("UserName"));
                Assert.Equal(0m, decimal.Parse(ui.Main.ck.GetCookie("BKPrice")));
                Assert.Equal(ui.Main.ck.GetCookie("BKPrice") + "TB", ui.Main.btnPrice.Text);
                Assert.Equal(Ui.Password, ui.Server.FindUser("alice").Password);
            }
        }
    }
}
