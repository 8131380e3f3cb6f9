/*
 * Collects the parameters for one of eight database kinds, builds a Connection from them, and
 * tests that connection before the dialog closes with OK. Load shrinks the window and selects SQL
 * Server. That selection raises SelectedIndexChanged, which shows the one input panel that fits
 * the chosen kind. Save dispatches on the combo index to one builder. Each builder replaces
 * _connection, fills in the NHibernate dialect, the driver and two connection strings, and then
 * opens a connection to test them. A failed test shows a message and sets _connection back to
 * null, and btnSave_Click reads that null to keep the dialog open. The static _create flag chooses
 * whether the test uses the server-only string or the full one.
 */
#region

using System;
using System.Data.OleDb;
using System.Windows.Forms;
using WinClient.AppCode;
using Application = System.Windows.Forms.Application;
using SqlConnection = System.Data.SqlClient.SqlConnection;
using MySql.Data.MySqlClient;

#endregion

namespace WinClient.BaseForm
{
    public partial class frmConnection : Form
    {
        /// <summary>
        /// Static, so its value is shared by every instance of this form; nothing in this class
        /// sets it. When true, the builders test against ConnectionStringWithoutDB, the server
        /// without a database, and AccessConfig skips its open test entirely.
        /// </summary>
        public static bool _create;
        /// <summary>
        /// Each builder assigns a fresh Connection here before filling it, so a failed attempt
        /// never leaves half of the previous result behind.
        /// </summary>
        private Connection _connection;

        /// <summary>
        /// This is null until Save has been clicked with a type selected. Every save replaces it
        /// with a new instance, and a failed connection check leaves it null.
        /// </summary>
        public Connection Connection
        {
            get { return _connection; }
        }

        public frmConnection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs one builder for the selected kind, then closes the dialog only if that builder left
        /// a non-null _connection.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The case numbers follow the order of the combo's Items in the designer: 0 Oracle, 1
            // SQL Server, 2 PostgreSQL, 3 SQLite, 4 MySQL 5, 5 Firebird, 6 DB2UDB, 7 Access.
            // Reordering those items would route Save to the wrong builder. An index outside 0–7
            // runs no builder and leaves _connection as it was.
            switch (cbDBType.SelectedIndex)
            {
                case 0:
                    OracleConfig();
                    break;
                case 1:
                    SqlServerConfig();
                    break;
                case 2:
                    PostgreSQLConfig();
                    break;
                case 3:
                    SQLiteConfig();
                    break;
                case 4:
                    MySqlConfig();
                    break;
                case 5:
                    FirebirdConfig();
                    break;
                case 6:
                    DB2UDBConfig();
                    break;
                case 7:
                    AccessConfig();
                    break;
            }

            // A failed check has shown its message and left _connection null; the dialog stays
            // open for other parameters.
            if (_connection == null) return;
            // DialogResult is set before Close, so a caller using ShowDialog sees OK and can then
            // read the Connection property.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Uses only panelAccess: the file text becomes both DataBaseName and DataBaseFile, and no
        /// user or password is copied into the Connection.
        /// </summary>
        private void AccessConfig()
        {
            _connection = new Connection();
            Connection con = _connection;
            con.DBType = cbDBType.SelectedIndex;
            con.DataBaseFile = null;
            con.DataBaseName = ACFile.Text;
            con.DataBaseFile = ACFile.Text;
            con.DataBaseKind = Connection.DataBaseKinds.Access;
            // This check runs after the fields are filled, so an empty path discards a fully built
            // object by nulling it.
            if (ACFile.Text.Length == 0)
            {
                MessageBox.Show("Please, check your connection parameters.");
                _connection = null;
                return;
            }
            // The dialect and driver are given as assembly-qualified type names for NHibernate.
            _connection.Dialect = "NHibernate.JetDriver.JetDialect,NHibernate.JetDriver";
            _connection.Driver = "NHibernate.JetDriver.JetDriver,NHibernate.JetDriver";
            // A relative path is resolved against the application folder. Example: StartupPath
            // "C:\App" and file "data\db.mdb" give Combine("C:\App\", "data") = "C:\App\data",
            // then + "\" + "db.mdb" = "C:\App\data\db.mdb". A rooted file such as "D:\x\db.mdb"
            // makes Path.Combine return "D:\x", so the result is "D:\x\db.mdb".
            _connection.ConnectionString =
                String.Format(
                    "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"{0}\";Persist Security Info=True;",
                    ((System.IO.Path.Combine(Application.StartupPath + "\\",
                                             System.IO.Path.GetDirectoryName(con.DataBaseName)) + "\\") +
                     System.IO.Path.GetFileName(con.DataBaseName)));

            // With _create set, no open is tried, so an Access connection is accepted as soon as
            // the path is non-empty.
            if (!_create)
            {
                // The finally block disposes the OLE DB connection whether Open succeeded or
                // threw.
                var sqlConnection = new OleDbConnection(_connection.ConnectionString);
                try
                {
                    sqlConnection.Open();
                    sqlConnection.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                    _connection = null;
                    return;
                }
                finally
                {
                    sqlConnection.Dispose();
                }
            }
        }

        /// <summary>
        /// Reads the shared panelMySql fields, which the combo shows for indices 2 through 6, and
        /// uses a fixed port of 50000.
        /// </summary>
        private void DB2UDBConfig()
        {
            _connection = new Connection();
            Connection con = _connection;
            con.DBType = cbDBType.SelectedIndex;
            con.DataBaseFile = null;
            con.Server = MyServer.Text;
            con.DataBaseName = MyDB.Text;
            con.User = MyUser.Text;
            con.Password = MyPassword.Text;

            // Records the MySql kind, as every builder fed from panelMySql does.
            con.DataBaseKind = Connection.DataBaseKinds.MySql;
            _connection.Dialect = "NHibernate.Dialect.DB2Dialect";
            _connection.Driver = "NHibernate.Driver.OdbcDriver";
            // The server part is appended to whatever ConnectionStringWithoutDB already holds on a
            // new Connection. The database name is added only to ConnectionString, so the _create
            // check can run against the server alone. Both are for the ODBC driver of DB2.
            _connection.ConnectionStringWithoutDB = _connection.ConnectionStringWithoutDB +
                                                    String.Format(
                                                        "Driver={{IBM DB2 ODBC DRIVER}};Hostname={0};Port=50000;Protocol=TCPIP;Uid={1};Pwd={2}",
                                                        con.Server, con.User, con.Password);
            // Example: server "h", user "u", password "p", database "d" adds
            // "Driver={IBM DB2 ODBC DRIVER};Hostname=h;Port=50000;Protocol=TCPIP;Uid=u;Pwd=p" and
            // then ";Database=d".
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB +
                                           String.Format(";Database={0}", con.DataBaseName);

            // The test goes through ODBC; with _create set, it proves only that the host accepts
            // the credentials, without a database.
            var sqlConnection =
                new System.Data.Odbc.OdbcConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                sqlConnection.Open();
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }

        /// <summary>
        /// Reads panelMySql and builds strings in the same layout as MySqlConfig, with fixed port
        /// 3306 and no Old Guids. The test opens with MySqlConnection, and Dialect and Driver both
        /// get the same FirebirdClient name.
        /// </summary>
        private void FirebirdConfig()
        {
            _connection = new Connection();
            Connection con = _connection;
            con.DBType = cbDBType.SelectedIndex;
            con.DataBaseFile = null;
            con.Server = MyServer.Text;
            con.DataBaseName = MyDB.Text;
            con.User = MyUser.Text;
            con.Password = MyPassword.Text;

            con.DataBaseKind = Connection.DataBaseKinds.MySql;

            _connection.Dialect = "FirebirdSql.Data.FirebirdClient";
            _connection.Driver = "FirebirdSql.Data.FirebirdClient";
            _connection.ConnectionStringWithoutDB = _connection.ConnectionStringWithoutDB +
                                                    String.Format(
                                                        "server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                                                        con.Server, con.User, con.Password);
            // Only ConnectionString carries the database name, so a _create test reaches the
            // server alone.
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB +
                                           String.Format(";database={0}", con.DataBaseName);

            var sqlConnection =
                new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                sqlConnection.Open();
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }

        /// <summary>
        /// Same field sources, string layout and MySqlConnection test as FirebirdConfig; only
        /// Dialect and Driver differ.
        /// </summary>
        private void SQLiteConfig()
        {
            _connection = new Connection();
            Connection con = _connection;
            con.DBType = cbDBType.SelectedIndex;
            con.DataBaseFile = null;
            con.Server = MyServer.Text;
            con.DataBaseName = MyDB.Text;
            con.User = MyUser.Text;
            con.Password = MyPassword.Text;

            con.DataBaseKind = Connection.DataBaseKinds.MySql;
            _connection.Dialect = "NHibernate.Dialect.SQLiteDialect";
            _connection.Driver = "NHibernate.Driver.SQLiteDriver";
            _connection.ConnectionStringWithoutDB = _connection.ConnectionStringWithoutDB +
                                                    String.Format(
                                                        "server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                                                        con.Server, con.User, con.Password);
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB +
                                           String.Format(";database={0}", con.DataBaseName);

            var sqlConnection =
                new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                sqlConnection.Open();
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }

        /// <summary>
        /// Same field sources, string layout and MySqlConnection test as FirebirdConfig; only the
        /// Npgsql dialect and driver names differ.
        /// </summary>
        private void PostgreSQLConfig()
        {
            _connection = new Connection();
            Connection con = _connection;
            con.DBType = cbDBType.SelectedIndex;
            con.DataBaseFile = null;
            con.Server = MyServer.Text;
            con.DataBaseName = MyDB.Text;
            con.User = MyUser.Text;
            con.Password = MyPassword.Text;

            con.DataBaseKind = Connection.DataBaseKinds.MySql;
            _connection.Dialect = "NHibernate.Dialect.PostgreSQLDialect";
            _connection.Driver = "NHibernate.Driver.NpgsqlDriver";
            _connection.ConnectionStringWithoutDB = _connection.ConnectionStringWithoutDB +
                                                    String.Format(
                                                        "server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                                                        con.Server, con.User, con.Password);
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB +
                                           String.Format(";database={0}", con.DataBaseName);

            var sqlConnection =
                new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                sqlConnection.Open();
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }

        /// <summary>
        /// Builds the MySQL strings from panelMySql. Example: server "db", user "u", password "p"
        /// and database "shop" append "server = db; port = 3306; user id = u; pooling = true;
        /// password=p" to ConnectionStringWithoutDB. The full string then adds ";database=shop;Old
        /// Guids=true".
        /// </summary>
        private void MySqlConfig()
        {
            _connection = new Connection();
            Connection con = _connection;
            con.DBType = cbDBType.SelectedIndex;
            con.DataBaseFile = null;
            con.Server = MyServer.Text;
            con.DataBaseName = MyDB.Text;
            con.User = MyUser.Text;
            con.Password = MyPassword.Text;

            con.DataBaseKind = Connection.DataBaseKinds.MySql;
            _connection.Dialect = "NHibernate.Dialect.MySQL5Dialect";
            _connection.Driver = "NHibernate.Driver.MySqlDataDriver";
            _connection.ConnectionStringWithoutDB = _connection.ConnectionStringWithoutDB +
                                                    String.Format(
                                                        "server = {0}; port = 3306; user id = {1}; pooling = true; password={2}",
                                                        con.Server, con.User, con.Password);
            // Old Guids lets the driver read and write the dialect's binary(16) Guid columns.
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB +
                                           String.Format(";database={0};Old Guids=true", con.DataBaseName);

            // With _create set, the test string lacks both the database and the Old Guids option.
            var sqlConnection =
                new MySqlConnection(_create ? _connection.ConnectionStringWithoutDB : _connection.ConnectionString);
            try
            {
                sqlConnection.Open();
                sqlConnection.Close();
                // Saving sits inside the try after the open test. An exception from GetConnections
                // or Save therefore lands in the same catch, shows the connection message and
                // nulls _connection, even though the server answered. No check is made here for an
                // equal entry already in the list.
                var config = new Config {Connections = Config.GetConnections()};
                config.Connections.Add(_connection);
                Config.Save(config);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }

        /// <summary>
        /// This is the only builder that reads the integrated-security box. It and the MySQL one
        /// are the builders that store the result in the application's configuration.
        /// </summary>
        private void SqlServerConfig()
        {
            _connection = new Connection();
            Connection con = _connection;
            con.DBType = cbDBType.SelectedIndex;
            con.DataBaseFile = null;
            con.Server = MSServer.Text;
            con.DataBaseName = MSDatabase.Text;
            con.User = MSUser.Text;
            con.Password = MSPassword.Text;
            con.IntegratedSecurity = MSIntergatedSecurity.Checked;
            con.DataBaseKind = Connection.DataBaseKinds.SQLServer;
            _connection.Dialect = "NHibernate.Dialect.MsSql2005Dialect";
            _connection.Driver = "NHibernate.Driver.SqlClientDriver";
            // Unlike the panelMySql builders, this assigns ConnectionStringWithoutDB outright
            // instead of appending to it. An empty user leaves out User ID and Password
            // altogether.
            if (con.User.Length == 0)
            {
                _connection.ConnectionStringWithoutDB = String.Format("Data Source={0}", con.Server);
            }
            else
            {
                _connection.ConnectionStringWithoutDB = String.Format("Data Source={0};User ID={1};Password={2}",
                                                                      con.Server, con.User, con.Password);
            }
            // Integrated Security is appended whether or not a user was given. Example: server
            // "srv", empty user, box checked, database "App" give "Data Source=srv;Integrated
            // Security=True;Initial Catalog=App". User "sa", password "x" and the box unchecked
            // give "Data Source=srv;User ID=sa;Password=x;Initial Catalog=App".
            if (con.IntegratedSecurity)
            {
                _connection.ConnectionStringWithoutDB += ";Integrated Security=True";
            }
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB +
                                           String.Format(";Initial Catalog={0}", con.DataBaseName);

            // With _create set, only the server login is tested, with no Initial Catalog.
            var sqlConnection =
                new SqlConnection(
                    _create
                        ? _connection.ConnectionStringWithoutDB
                        : _connection.ConnectionString);
            try
            {
                sqlConnection.Open();
                sqlConnection.Close();
                // As in MySqlConfig, a failure while reading or saving the configuration is
                // reported as a connection failure and nulls _connection.
                var config = new Config {Connections = Config.GetConnections()};
                config.Connections.Add(_connection);
                Config.Save(config);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }

        /// <summary>
        /// Reads panelOracle. ORDatabase goes only into DataBaseName; neither connection string
        /// includes it.
        /// </summary>
        private void OracleConfig()
        {
            _connection = new Connection();
            Connection con = _connection;
            con.DBType = cbDBType.SelectedIndex;
            con.DataBaseFile = null;
            con.Server = ORServer.Text;
            con.DataBaseName = ORDatabase.Text;
            con.User = ORUser.Text;
            con.Password = ORPassword.Text;

            con.DataBaseKind = Connection.DataBaseKinds.Oracel;
            _connection.Dialect = "NHibernate.Dialect.Oracle9Dialect";
            _connection.Driver = "NHibernate.Driver.OracleClientDriver";
            _connection.ConnectionStringWithoutDB = String.Format("Data Source={0};User ID={1};Password={2}",
                                                                  con.Server, con.User, con.Password);

            // The Oracle client takes no Initial Catalog: Data Source names the database, so
            // both strings are the same.
            _connection.ConnectionString = _connection.ConnectionStringWithoutDB;

            // Because both strings are equal here, _create makes no difference to which string is
            // tested.
            var sqlConnection =
                new System.Data.OracleClient.OracleConnection(
                    _create
                        ? _connection.ConnectionStringWithoutDB
                        : _connection.ConnectionString);
            try
            {
                sqlConnection.Open();
                sqlConnection.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Please, check your connection parameters.\r\n\r\n" + ex.Message);
                _connection = null;
                return;
            }
            finally
            {
                sqlConnection.Dispose();
            }
        }

        /// <summary>
        /// The designer lays the form out at 642 by 369, with panels parked in four spots.
        /// Shrinking it to 330 by 230 leaves visible only the combo, the slot at (12,39) and Save,
        /// whose bottom edge is at 192.
        /// </summary>
        private void frmConnection_Load(object sender, EventArgs e)
        {
            Height = 230;
            Width = 330;
            // Setting the index raises SelectedIndexChanged, so the SQL Server panel is shown
            // before the form first appears.
            cbDBType.SelectedIndex = 1;
        }

        /// <summary>
        /// All four panels are hidden first, so that at most one stays visible. The chosen panel is
        /// then moved into the slot at (12,39), the place where panelMySql sits in the designer.
        /// </summary>
        private void cbDBType_SelectedIndexChanged(object sender, EventArgs e)
        {
            panelAccess.Visible = false;
            panelmsSql.Visible = false;
            panelMySql.Visible = false;
            panelOracle.Visible = false;

            if (cbDBType.SelectedIndex == 0)
            {
                panelOracle.Location = new System.Drawing.Point(12, 39);
                panelOracle.Visible = true;
            }
            else if (cbDBType.SelectedIndex == 1)
            {
                panelmsSql.Location = new System.Drawing.Point(12, 39);
                panelmsSql.Visible = true;
            }
            else if (cbDBType.SelectedIndex == 2)
            {
                // Indices 2 through 6 all reuse panelMySql, so these five kinds take their server,
                // database, user and password from the same four boxes. An index outside 0–7, such
                // as -1, leaves every panel hidden.
                panelMySql.Location = new System.Drawing.Point(12, 39);
                panelMySql.Visible = true;
            }
            else if (cbDBType.SelectedIndex == 3)
            {
                panelMySql.Location = new System.Drawing.Point(12, 39);
                panelMySql.Visible = true;
            }
            else if (cbDBType.SelectedIndex == 4)
            {
                panelMySql.Location = new System.Drawing.Point(12, 39);
                panelMySql.Visible = true;
            }
            else if (cbDBType.SelectedIndex == 5)
            {
                panelMySql.Location = new System.Drawing.Point(12, 39);
                panelMySql.Visible = true;
            }
            else if (cbDBType.SelectedIndex == 6)
            {
                panelMySql.Location = new System.Drawing.Point(12, 39);
                panelMySql.Visible = true;
            }
            else if (cbDBType.SelectedIndex == 7)
            {
                panelAccess.Location = new System.Drawing.Point(12, 39);
                panelAccess.Visible = true;
            }
        }
    }
}
