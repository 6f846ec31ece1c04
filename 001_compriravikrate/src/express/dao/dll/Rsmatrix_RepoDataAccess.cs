/*
 * Holds the DataAccessHelper given at construction; its only behaviour is a shallow Clone, which
 * shares that helper, and a ToString delegated to SupportClass.
 */
using System;
using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
namespace com.priravik.rate.express.dao.dll
{
	public class Rsmatrix_RepoDataAccess
    {
        #region Private variables
        private DataAccessHelper helper;
        #endregion


        public Rsmatrix_RepoDataAccess(DataAccessHelper helper)
        {
            this.helper = helper;
        }
        public virtual Object Clone()
        {
            return MemberwiseClone();
        }
        public override System.String ToString()
        {
            return SupportClass.CastToString(this);
        }
    }
}
