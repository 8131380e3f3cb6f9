/*
 * Keeps the saved database connections in config.xml next to the executable, and reads and writes
 * them with XmlSerializer. Load and GetConnections read the file the same way and fall back to an
 * empty Config when reading raises an IOException. Save replaces the file with the given Config. A
 * Connection describes one entry either as a database file path or as a server and database name
 * with credentials.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
    namespace WinClient.AppCode
{
    public class Config
    {
        public Config()
        {

        }

        /// <summary>
        /// Starts empty, so a Config made after a failed read has zero connections rather than
        /// null.
        /// </summary>
        private List<Connection> _connections = new List<Connection>();
        public List<Connection> Connections
        {
            get { return _connections; }
            set { _connections = value; }
        }

        /// <summary>
        /// Built from the folder of the running executable, so every start of the program reads and
        /// writes the same file.
        /// </summary>
        private static string ConfigFilename
        {
            get { return System.Windows.Forms.Application.StartupPath + @"\config.xml"; }
        }

        /// <summary>
        /// Builds a new list on each read that holds only entries with DataBaseFile set, so adding
        /// to the result leaves Connections unchanged. It is read-only, so XmlSerializer does not
        /// write it.
        /// </summary>
        public List<Connection> FileConnections
        {
            get
            {
                List<Connection> cs = new List<Connection>();
                foreach (Connection c in _connections)
                {
                    if (c.CanManipulateDatabaseFile)
                        cs.Add(c);
                }
                return cs;
            }
        }

        /// <summary>
        /// A missing file or folder surfaces as an IOException and gives an empty Config. A file
        /// that exists but holds malformed XML raises the serializer's InvalidOperationException,
        /// which is not caught here.
        /// </summary>
        public static Config Load()
        {
            Config config = null;
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(Config));
                using (StreamReader sr = new StreamReader(ConfigFilename))
                {
                    config = (((Config)xmlSerializer.Deserialize(sr)));
                }
            }
            catch (IOException)
            {
                config = new Config();
            }
            return config;
        }

        /// <summary>
        /// StreamWriter creates or truncates config.xml, so afterwards the file holds only the
        /// given Config.
        /// </summary>
        public static void Save(Config config)
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(Config));
            using (StreamWriter sw = new StreamWriter(ConfigFilename))
            {
                xmlSerializer.Serialize(sw, config);
            }
        }
        /// <summary>
        /// Repeats the read in Load and returns only the list, so callers get an empty list rather
        /// than null when the file cannot be opened.
        /// </summary>
        public static List<Connection> GetConnections()
        {
            Config config = null;
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(Config));
                using (StreamReader sr = new StreamReader(ConfigFilename))
                {
                    config = (((Config)xmlSerializer.Deserialize(sr)));
                }
            }
            catch (IOException)
            {
                config = new Config();
            }
            return config.Connections;
        }
    }

    [System.Serializable]
    public class Connection
    {
        public enum DataBaseKinds
        {
            Oracel,
            SQLServer,
            PostgreSQL,
            SQLite,
            MySql,
            Firebird,
            DB2UDB,
            Access
        }

        public int DBType;
        public string ConnectionStringWithoutDB;
        public string ConnectionString;
        public string Dialect;
        public string Driver;
        public bool IntegratedSecurity;
        private string _server;
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }

        private string _dataBaseName;
        public string DataBaseName
        {
            get { return _dataBaseName; }
            set { _dataBaseName = value; }
        }
        private string _user;
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        public string Password;
        public string DataBaseFile;
        /// <summary>
        /// True for any non-null path, including an empty string. It is getter-only, so
        /// XmlSerializer does not store it.
        /// </summary>
        public bool CanManipulateDatabaseFile
        {
            get { return DataBaseFile != null; }
        }

        /// <summary>
        /// Example: a file entry with DataBaseFile "app.db" returns "app.db", while a server entry
        /// with Server "db1" and DataBaseName "sales" returns "db1:sales".
        /// </summary>
        public override string ToString()
        {
            string str = "";
            if (CanManipulateDatabaseFile)
            {
                str += DataBaseFile;
            }
            else
            {
                str += Server + ":" + DataBaseName;
            }
            return str;
        }

        private DataBaseKinds dataBaseKind;
        public DataBaseKinds DataBaseKind
        {
            get { return dataBaseKind; }
            set { dataBaseKind = value; }
        }
    }
}
