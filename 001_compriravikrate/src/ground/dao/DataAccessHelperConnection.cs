namespace com.priravik.rate.ground.dao{
    /// <summary>
    /// The connection half of DataAccessHelper. Rating here reads flat files only and no database
    /// driver is present, so a new connection cannot be opened.
    /// </summary>
    public partial class DataAccessHelper{
        private java.sql.Connection getNewConnection()
        {
            throw new java.sql.SQLException("No database driver for " + dbDriver + " " + dbUrl);
        }
    }
}
