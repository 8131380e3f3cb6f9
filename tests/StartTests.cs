/*
 * Drives login and connection-setup forms the way a user would. It shows each form, fills its
 * private controls through reflection, and clicks its buttons. The login test checks which user is
 * recorded after a wrong and a right password. The connection tests write config.xml, so each one
 * runs inside KeepingConfig, which restores the file or deletes it afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common;
using FormData;
using WinClient.AppCode;
using WinClient.BaseForm;
using XPControls;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class StartTests
    {
        /// <summary>
        /// Reads a private instance field by name. If the name does not match, GetField returns
        /// null and the GetValue call throws.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Runs the body, then puts config.xml back as it was.</summary>
        static void KeepingConfig(Action body)
        {
            string file = Application.StartupPath + "/config.xml";
            // A null value records that no config file existed, so the finally block deletes the
            // file the test created.
            string saved = File.Exists(file) ? File.ReadAllText(file) : null;
            try
            {
                body();
            }
            finally
            {
                if (saved == null) File.Delete(file); else File.WriteAllText(file, saved);
            }
        }

        /// <summary>
        /// The form is shown before clicking because Button.PerformClick raises Click only for a
        /// button that can be selected.
        /// </summary>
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
            // A wrong password sets no user.
            Assert.True(string.IsNullOrEmpty(Helper.UserName));

            Login("admin", "admin");
            Assert.Equal("admin", Helper.UserName);
            // The admin user is expected to have IsMain set to 1.
            Assert.Equal(1, Helper.CurrentUser.IsMain);
            // The logged-in user must be the same object as the one held by the current connection
            // context.
            Assert.Same(Helper.CurrentUser, ((AppConnectionContext)ConnectionContext.Current).User);
        }

        [Fact]
        public void CheckedMySqlConnectionIsAddedToConfig()
        {
            KeepingConfig(() =>
            {
                Config.Save(new Config());
                // This static flag is set before the form is built, so the constructor sees it.
                frmConnection._create = true;
                var form = new frmConnection();
                form.Show();
                // Index 4 in the database type list is the type these MyServer, MyDB, MyUser and
                // MyPassword fields belong to.
                Field<XpComboBox>(form, "cbDBType").SelectedIndex = 4;
                Field<XpTextBox>(form, "MyServer").Text = "localhost";
                // A chained assignment sets the database, user and password boxes to the same
                // text.
                Field<XpTextBox>(form, "MyDB").Text = Field<XpTextBox>(form, "MyUser").Text = Field<XpTextBox>(form, "MyPassword").Text = "backoffice";
                Field<Button>(form, "btnSave").PerformClick();

                // The config was emptied at the start, so clicking Save must leave exactly one
                // connection, and its string must equal the one the database tests use.
                Assert.Equal(Database.ConnectionString, Assert.Single(Config.GetConnections()).ConnectionString);
            });
        }

        [Fact]
        public void RemovingASavedConnectionRewritesConfig()
        {
            KeepingConfig(() =>
            {
                // Two connections, which display as "a:one" and "b:two".
                Config.Save(new Config { Connections = { new Connection { Server = "a", DataBaseName = "one" }, new Connection { Server = "b", DataBaseName = "two" } } });
                var remove = new frmRemoveExistingDatabase();
                remove.Show();
                Field<ListBox>(remove, "lbConnections").SelectedIndex = 0;
                Field<Button>(remove, "btnRemove").PerformClick();

                // Removing the selected entry at index 0 rewrites the file, leaving only "b:two".
                Assert.Equal(new[] { "b:two" }, Config.GetConnections().ConvertAll(c => c.ToString()));
            });
        }
    }
}
