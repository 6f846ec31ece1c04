// Stand-in for the SQL Anywhere provider's SAException: the error every stand-in database call raises.
using System;
using System.Data.Common;

namespace iAnywhere.Data.SQLAnywhere
{
    [Serializable]
    public sealed class SAException : DbException
    {
        public SAException(string message) : base(message) { }
    }
}
