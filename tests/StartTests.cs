using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common;
using FormData;
using WinClient.AppCode;
using WinClient.BaseForm;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class StartTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Login(string user, string password)
        {
            var login = new frmUserLogin();
            login.Show();
            Field<TextBox>(login, "tbUserName").Text = user;
            Field<TextBox>(login, "tbPassword").Text = password;
            Field<Button>(login, "btnLogin").PerformClick();
        }

        [Fact]
        public void LoginSetsTheUserOnlyForTheRightPassword()
        {
            Database.Open();
            Login("admin", "wrong");
            Assert.True(string.IsNullOrEmpty(Helper.UserName));

            Login("admin", "admin");
            Assert.Equal("admin", Helper.UserName);
            Assert.Equal(1, Helper.CurrentUser.IsMain);
            Assert.Same(Helper.CurrentUser, ((AppConnectionContext)ConnectionContext.Current).User);
        }

        [Fact]
        public void RemovingASavedConnectionRewritesConfig()
        {
            string file = Application.StartupPath + "/config.xml";
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                Config.Save(new Config { Connections = { new Connection { Server = "a", DataBaseName = "one" }, new Connection { Server = "b", DataBaseName = "two" } } });
                var remove = new frmRemoveExistingDatabase();
                remove.Show();
                Field<ListBox>(remove, "lbConnections").SelectedIndex = 0;
                Field<Button>(remove, "btnRemove").PerformClick();

                Assert.Equal(new[] { "b:two" }, Config.GetConnections().ConvertAll(c => c.ToString()));
            }
            finally
            {
                if (saved == null) File.Delete(file); else File.WriteAllText(file, saved);
            }
        }
    }
}
