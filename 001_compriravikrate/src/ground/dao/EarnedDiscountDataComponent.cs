/*
 * Looks up the earned discount for an account and service code, returning the result wrapped in a
 * collection. The repository comes from the factory passed to the constructor, and it is fetched
 * only on the first lookup and then reused. The discount code string is mapped onto one of two
 * ground discount types before the repository is queried.
 */
using com.priravik.rate.dao;
using com.priravik.rate.ground;
using com.priravik.rate.ground.Entities;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;


namespace com.priravik.rate.ground.dao
{
  public class EarnedDiscountDataComponent
  {
    private GroundEarnedDiscountRepository earnedDiscountRepository = (GroundEarnedDiscountRepository) null;
    private DataRepositoryFactory dataRepositoryFactory = (DataRepositoryFactory) null;

    public EarnedDiscountDataComponent(DataRepositoryFactory dataRepositoryFactory) => this.dataRepositoryFactory = dataRepositoryFactory;

    [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
    public virtual EarnedDiscountCollection lookUpEarnedDiscount(
      string accountNumber,
      string discountCd,
      int serviceCode)
    {
      // The repository is created lazily, so building this component does not touch the factory;
      // the first lookup does, and any exception from that setup surfaces there.
      if (this.earnedDiscountRepository == null)
        this.setUpRepository();
      EarnedDiscountCollection discountCollection = new EarnedDiscountCollection();
      // Only a code exactly equal to "M" selects multi-weight; every other value falls back to
      // single-piece.
      GroundDiscountType discountType = GroundDiscountType.SINGLE_PIECE;
      if (StringImpl.equals(discountCd, (object) "M"))
        discountType = GroundDiscountType.MULTI_WEIGHT;
      EarnedDiscount earnedDiscount = this.earnedDiscountRepository.getEarnedDiscount(accountNumber, discountType, serviceCode);
      // The collection holds at most one entry and is empty, not null, when the repository finds
      // nothing.
      if (earnedDiscount != null)
        discountCollection.add(earnedDiscount);
      return discountCollection;
    }

    [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
    private void setUpRepository() => this.earnedDiscountRepository = this.dataRepositoryFactory.getGroundEarnedDiscountRepository();

    [JavaFlags(4227077)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone()
    {
      ObjectImpl.clone((object) this);
      return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString() => ObjectImpl.jloToString((object) this);
  }
}
