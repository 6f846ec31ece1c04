/*
 * Holds the settings for data access and a static pool of JDBC connections shared by every
 * instance. The database constructor fills the pool, getConnection takes a connection from it or
 * opens a new one, and putConnection hands it back. All three lock on StackSync around the list.
 * The other constructors only set defaults, and most remaining members are plain properties for
 * the driver, URL, user, password, helper type, package name, online mode and an untyped CDS
 * connection.
 */
using System;
using java.util;
using com.priravik.rate;
using com.priravik.rate.express;
using com.priravik.rate.express.Entities;
using com.priravik.rate.cache;
using com.priravik.rate.logging;

namespace com.priravik.rate.ground.dao{
    public partial class DataAccessHelper : com.priravik.rate.service.DataAccessHelper{

        private  String dbUrl;
        private  String dbUser;

        private  String dbPwd;
        private  String dbDriver;
        private  String helperType;
        /// <summary>
        /// The number of connections the database constructor opens in one go; every constructor
        /// sets it to 5.
        /// </summary>
        private  int maxPool;
        /// <summary>
        /// Static, so a connection returned through one helper can be taken by any other.
        /// </summary>
        private static java.util.ArrayList stack;
        private static java.lang.Boolean StackSync;
        private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(DataAccessHelper)).getName());
        private bool neverClose;
        private System.Object cdsConn;
        public java.util.Properties props;

        public java.util.Hashtable classCache;

        private System.String dataAccessPackageName;

        private bool onlineMode;


        /// <summary>
        /// Keeps the given properties; the other fields get the same defaults as in the other
        /// constructors.
        /// </summary>
        public DataAccessHelper(System.String dataDirectory, com.priravik.rate.cache.Cache cache, java.util.Properties props) : base(dataDirectory, cache)
        {
            helperType = "ascii";
            maxPool = 5;
            neverClose = false;
            cdsConn = null;
            this.props = null;
            classCache = new java.util.Hashtable();
            dataAccessPackageName = null;
            onlineMode = false;
            this.props = props;
        }

        public virtual System.String getHelperType()
        {
            return helperType;
        }

        public virtual void setHelperType(System.String value)
        {
            helperType = value;
        }

        /// <summary>
        /// Reuses the oldest pooled connection (index 0) when there is one, otherwise calls
        /// getNewConnection, and whatever that throws reaches the caller. The taken connection
        /// stays out of the pool until putConnection returns it.
        /// </summary>
        public virtual /*[]throws java.sql.SQLException*/ java.sql.Connection getConnection() 
        {
            java.sql.Connection returnMe = null;
            System.Object obj = StackSync;
            lock(obj) {
                if(stack.size() <= 0)
                    returnMe = getNewConnection();
                else
                    returnMe = (java.sql.Connection) stack.remove(0);
            }
            return returnMe;
        }

        /// <summary>
        /// Appends to the end of the list; since getConnection takes from index 0, pooled
        /// connections are handed out in the order they came back. A null connection is dropped
        /// silently.
        /// </summary>
        public virtual void putConnection(java.sql.Connection c) 
        {
            System.Object obj = StackSync;
            lock(obj) {
                if(c != null) 
                    stack.add(c);
            }
        }


        /// <summary>
        /// Besides storing the database settings, fills the shared pool under the StackSync lock
        /// and creates the list on first use.
        /// </summary>
        public DataAccessHelper(System.String dataDirectory, com.priravik.rate.cache.Cache cache, System.String dbDriver, System.String dbUrl, System.String dbUser, System.String dbPwd, bool neverClose, System.String asynchMaxActive, System.String asyncMinIdle, System.String asyncMaxWait, bool isItAsynchDeployment)
            : base(dataDirectory, cache)
        {
            helperType = "ascii";
            maxPool = 5;
            this.neverClose = false;
            cdsConn = null;
            props = null;
            classCache = new java.util.Hashtable();
            dataAccessPackageName = null;
            onlineMode = false;
            this.dbDriver = dbDriver;
            this.dbUrl = dbUrl;
            this.dbUser = dbUser;
            this.dbPwd = dbPwd;
            this.neverClose = neverClose;
            object sync = StackSync;
            int j;
            object connection;
            lock(sync) {
                if(stack == null)
                    stack = new java.util.ArrayList();
                // The loop opens maxPool connections whatever the current size, so a pool holding
                // 3 can end with up to 8, while a pool at 5 or more gets none. A failed connection
                // is logged at debug level and skipped, so the pool may end up smaller.
                if(stack.size() < this.maxPool) {
                    j = 0;
                    for(; j < this.maxPool; j++)
                        try {
                            connection = getNewConnection();
                            if(connection != null) {
                                logger.debug((new java.lang.StringBuffer("Adding connection #")).append(j).ToString());
                                stack.add(connection);
                            }
                        } catch (java.sql.SQLException sqlexception) {
                            logger.debug((new java.lang.StringBuffer("could not get connection: ")).append(sqlexception.getMessage()).ToString());
                        }
                }
            }
        }


        /// <summary>
        /// Sets only the defaults: no database settings, no properties and an "ascii" helper type.
        /// </summary>
        public DataAccessHelper(System.String dataDirectory, com.priravik.rate.cache.Cache cache) : base(dataDirectory, cache)
        {
            helperType = "ascii";
            maxPool = 5;
            neverClose = false;
            cdsConn = null;
            props = null;
            classCache = new java.util.Hashtable();
            dataAccessPackageName = null;
            onlineMode = false;
        }


        public virtual System.String getDbDriver()
        {
            return dbDriver;
        }

        public virtual void setDbDriver(System.String dbDriver)
        {
            this.dbDriver = dbDriver;
        }

        public virtual System.String getDbPwd()
        {
            return dbPwd;
        }

        public virtual void setDbPwd(System.String dbPwd)
        {
            this.dbPwd = dbPwd;
        }

        public virtual System.String getDbUrl()
        {
            return dbUrl;
        }

        public virtual void setDbUrl(System.String dbUrl)
        {
            this.dbUrl = dbUrl;
        }

        public virtual System.String getDbUser()
        {
            return dbUser;
        }

        public virtual void setDbUser(System.String dbUser)
        {
            this.dbUser = dbUser;
        }

        /// <summary>
        /// Stored as an untyped object, so callers must cast it back to whatever they passed to
        /// setCdsConnection.
        /// </summary>
        public virtual System.Object getCdsConnection()
        {
            return cdsConn;
        }

        public virtual void setCdsConnection(System.Object cdsConn)
        {
            this.cdsConn = cdsConn;
        }

        public virtual void setDataAccessPackageName(System.String value)
        {
            dataAccessPackageName = value;
        }

        public virtual System.String getDataAccessPackageName()
        {
            return dataAccessPackageName;
        }

        public virtual void setOnlineMode(bool value)
        {
            onlineMode = value;
        }

        public virtual bool getOnlineMode()
        {
            return onlineMode;
        }
    }
}
