/*
 * Looks up ground matrix discounts through a repository fetched lazily from the factory on first
 * use. Each lookup asks the repository for one discount matching account, service, country, zone
 * and weight, and wraps it in a collection of zero or one entries.
 */
namespace com.priravik.rate.ground.dao
{
    using ms = com.ms.vjsharp.lang;
    using com.priravik.rate;
    using com.priravik.rate.dao;
    using com.priravik.rate.ground.Entities;
    public class MatrixDiscountDataComponent
    {
        /// <summary>
        /// Null until the first lookup calls setUpRepository, then reused by later lookups.
        /// </summary>
        private GroundMatrixDiscountRepository matrixDiscountRepository;
        private DataRepositoryFactory dataRepositoryFactory;
        public MatrixDiscountDataComponent(DataRepositoryFactory dataRepositoryFactory)
        {
            matrixDiscountRepository = null;
            this.dataRepositoryFactory = null;
            this.dataRepositoryFactory = dataRepositoryFactory;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual MatrixDiscountCollection lookUpMatrixDiscount(string accountNumber, int serviceCode, string countryCode, int zoneNum, int weight)
        {
            // A RatingException from the factory surfaces from this first lookup. Because the
            // field then stays null, the next lookup tries again.
            if (matrixDiscountRepository == null)
            {
                setUpRepository();
            }
            // The collection is never null; an empty one means no discount matched.
            MatrixDiscountCollection matrixDiscountCollection = new MatrixDiscountCollection();
            MatrixDiscount matrixDiscount = matrixDiscountRepository.getMatrixDiscount(accountNumber, serviceCode, countryCode, zoneNum, weight);
            if (matrixDiscount != null)
                matrixDiscountCollection.add(matrixDiscount);
            return matrixDiscountCollection;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        private void setUpRepository()
        {
            // Called only from lookUpMatrixDiscount, while the repository field is still null.
            matrixDiscountRepository = dataRepositoryFactory.getGroundMatrixDiscountRepository();
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ms.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return ms.ObjectImpl.jloToString(this);
        }
    }
}
