/*
 * Declares two types. Surcharge is a serializable surcharge header for an account, with its dates,
 * product flags, a contracted indicator and a collection of detail records.
 * BonusDiscount_dtlCollection is a typed wrapper over a java.util.ArrayList. Surcharge keeps a
 * prIndicator that steers getSurchargeDetailBySurchargeCode: detail records are searched first for
 * that indicator and then for the default "". The copy constructor shares the source's detail
 * collection instead of copying it, so records added through either object are seen by both.
 */
namespace com.priravik.rate.express.Entities
{
    using System;
    using ms = com.ms.vjsharp.lang;
    using com.priravik.rate.logging;

    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class Surcharge : java.io.Serializable
    {
        public const int FUEL = 24;
        private const long serialVersionUID = 1L;

        private Logger logger;
        /// <summary>
        /// Selects which detail records a lookup prefers; "" is the default and is set by both
        /// constructors.
        /// </summary>
        private string prIndicator;

        private string accountNumber;
        private string startDate;
        private string endDate;
        private string productFlags;
        private char matContractedInd;
        /// <summary>
        /// Created empty by the default constructor, so the add and get methods work at once. The
        /// copy constructor instead points it at the source's collection.
        /// </summary>
        private Surcharge_dtlCollection dtlRecords;

        public virtual string getAccountNumber()
        {
            return accountNumber;
        }
        public virtual void setAccountNumber(string _accountNumber)
        {
            accountNumber = _accountNumber;
        }
        public virtual string getStartDate()
        {
            return startDate;
        }
        public virtual void setStartDate(string _startDate)
        {
            startDate = _startDate;
        }
        public virtual string getEndDate()
        {
            return endDate;
        }
        public virtual void setEndDate(string _endDate)
        {
            endDate = _endDate;
        }
        public virtual string getProductFlags()
        {
            return productFlags;
        }
        public virtual void setProductFlags(string _productFlags)
        {
            productFlags = _productFlags;
        }
        public virtual char getMatContractedInd()
        {
            return matContractedInd;
        }
        public virtual void setMatContractedInd(char _matContractedInd)
        {
            matContractedInd = _matContractedInd;
        }
        public virtual Surcharge_dtlCollection getDetailRecords()
        {
            return dtlRecords;
        }
        public virtual void setDetailRecords(Surcharge_dtlCollection value)
        {
            dtlRecords = value;
        }
        public virtual Surcharge_dtl getDetailRecord(int recNum)
        {
            return dtlRecords.get(recNum);
        }
        public virtual void setDetailRecord(int index, Surcharge_dtl value)
        {
            dtlRecords.add(index, value);
        }
        public virtual void setDetailRecord(Surcharge_dtl value)
        {
            dtlRecords.add(value);
        }
        public Surcharge()
        {
            logger = Logger.getLogger(java.lang.Class.FromType(typeof(Surcharge)).ToString());
            prIndicator = "";
            dtlRecords = new Surcharge_dtlCollection();
        }
        /// <summary>
        /// prIndicator is reset to "" rather than copied, and dtlRecords ends up as the very same
        /// collection object as the source's. A null value throws NullReferenceException.
        /// </summary>
        public Surcharge(Surcharge value)
        {
            logger = Logger.getLogger(java.lang.Class.FromType(typeof(Surcharge)).ToString());
            prIndicator = "";
            setAccountNumber(value.getAccountNumber());
            setStartDate(value.getStartDate());
            setEndDate(value.getEndDate());
            setProductFlags(value.getProductFlags());
            setMatContractedInd(value.getMatContractedInd());
            setDetailRecords(value.getDetailRecords());
        }
        /**
		 * This method retrieves the surcharge detail record for a surcharge code.
		 * This is done by matching the specific surcharge code AND by looking
		 * at the prIndicator setting (default or pr speedgroup).
		 *
		 * @param surchargeCode The surcharge code to retrieve.
		 * @return Surcharge_dtl	A Surcharge_dtl object for the surcharge code.
		 */
        public virtual Surcharge_dtl getSurchargeDetailBySurchargeCode(int surchargeCode)
        {
            Surcharge_dtl surchargeDtl = null;
            // A null indicator is normalised to "" and written back, so getPrIndicator returns ""
            // after this call.
            if (prIndicator == null)
                prIndicator = "";
            // first, look for a matching surcharge code AND prIndicator match.
            surchargeDtl = getDetailRecords().getSurchargeInfo(surchargeCode, prIndicator);
            // if still not found, try matching on the default indicator "".  This
            // allows surcharge_dtl table to only identify prIndicator differences on
            // a code-by-code basis.
            if (surchargeDtl == null && ms.StringImpl.equals("", prIndicator) == false)
            {
                // For example, with prIndicator "P" and code 7, getSurchargeInfo(7, "P") is tried
                // first and, if it returns null, then getSurchargeInfo(7, ""). With prIndicator ""
                // the second call is skipped because it would repeat the first. Null is returned
                // when neither call finds a record.
                surchargeDtl = getDetailRecords().getSurchargeInfo(surchargeCode, "");
            }
            return surchargeDtl;
        }
        public virtual string getPrIndicator()
        {
            return prIndicator;
        }
        /// <summary>
        /// Null is accepted here; the lookup method later turns it into "".
        /// </summary>
        public virtual void setPrIndicator(string prIndicator)
        {
            this.prIndicator = prIndicator;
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

    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class BonusDiscount_dtlCollection : java.io.Serializable
    {
        /// <summary>
        /// Public and replaceable through setBonusDiscount_dtlList and the list constructor, which
        /// keep the caller's list without copying. Changes made outside therefore show here, and a
        /// null list makes the other list methods throw.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public java.util.ArrayList theList;
        public BonusDiscount_dtlCollection()
        {
            theList = new java.util.ArrayList();
        }
        public BonusDiscount_dtlCollection(java.util.ArrayList value)
        {
            theList = value;
        }
        public virtual java.util.Iterator iterator()
        {
            // Returns a ListIterator over the live list, typed as a plain Iterator.
            return theList.listIterator();
        }
        public virtual int size()
        {
            return theList.size();
        }
        public virtual java.util.ArrayList getBonusDiscount_dtlList()
        {
            return theList;
        }
        public virtual void setBonusDiscount_dtlList(java.util.ArrayList value)
        {
            theList = value;
        }
        public virtual void add(BonusDiscount_dtl value)
        {
            theList.add(value);
        }
        public virtual void add(int index, BonusDiscount_dtl value)
        {
            // Inserts and shifts later items up rather than replacing. An index outside 0 to
            // size() throws IndexOutOfBoundsException, as java.util.ArrayList does.
            theList.add(index, value);
        }
        public virtual BonusDiscount_dtl get(int index)
        {
            // The cast fails if something other than a BonusDiscount_dtl was put into the public
            // list directly.
            return (BonusDiscount_dtl)theList.get(index);
        }
        public virtual void remove(int index)
        {
            theList.remove(index);
        }
        public virtual BonusDiscount_dtl[] toArray()
        {
            // Passing a zero-length BonusDiscount_dtl array makes toArray allocate a new array of
            // that element type and the exact size, which is why the cast succeeds.
            return (BonusDiscount_dtl[])theList.toArray(new BonusDiscount_dtl[0]);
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
