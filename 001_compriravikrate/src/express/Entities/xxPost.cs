/*
 * Serializable postal-band table for one account. It holds a validity window as start and end date
 * strings, five package-type flags stored as chars, and a collection of detail records that map
 * postal-code ranges to band numbers. getBandNumberFromPostalCode scans those details to turn a
 * postal code into a band. The copy constructor copies the scalar fields but reuses the same
 * detail collection.
 */
using System;
using System.Collections;

namespace com.priravik.rate.express.Entities
{
    [Serializable]
    public class xxPost
    {
        private const long serialVersionUID = 1L;
        /// <summary>
        /// Dates are kept as strings, so no parsing or range check happens here.
        /// </summary>
        private string startDate;
        private string endDate;
        private string accountNumber;
        private char customerPackingEnabled;
        private char envelopEnabled;
        private char pakEnabled;
        private char box10KgEnabled;
        private char box25KgEnabled;
        private xxPostal_dtlCollection dtlRecords;

        /// <summary>
        /// Walks the details in stored order and returns the band of the first one whose begin and
        /// end codes enclose postalCode under ordinal string comparison. Returns 0 when nothing
        /// matches. The comparison works character by character, not numerically: with the range
        /// "10000" to "19999", "15000" matches, but "9" does not, because '9' sorts after '1'.
        /// </summary>
        public int getBandNumberFromPostalCode(String postalCode)
        {
            com.priravik.rate.express.Entities.xxPostal_dtlCollection dtls = this.getDetailRecords();
            IEnumerator it = dtls.iterator();
            while (it.MoveNext())
            {
                com.priravik.rate.express.Entities.xxPostal_dtl dtl = (com.priravik.rate.express.Entities.xxPostal_dtl)
                it.Current;

                if ((String.CompareOrdinal(dtl.getBeginPostalCode(), postalCode) <= 0)
                    && ((String.CompareOrdinal(dtl.getEndPostalCode(), postalCode) >= 0)))
                    return dtl.getBandNumber();
            }

            return 0;
        }

        public String getStartDate()
        {
            return startDate;
        }

        public void setStartDate(String _startDate)
        {
            startDate = _startDate;
        }

        public String getEndDate()
        {
            return endDate;
        }

        public void setEndDate(String _endDate)
        {
            endDate = _endDate;
        }

        public String getAccountNumber()
        {
            return accountNumber;
        }

        public void setAccountNumber(String _accountNumber)
        {
            accountNumber = _accountNumber;
        }

        public char getCustomerPackingEnabled()
        {
            return customerPackingEnabled;
        }

        public void setCustomerPackingEnabled(char _customerPackingEnabled)
        {
            customerPackingEnabled = _customerPackingEnabled;
        }

        public char getEnvelopEnabled()
        {
            return envelopEnabled;
        }

        public void setEnvelopEnabled(char _envelopEnabled)
        {
            envelopEnabled = _envelopEnabled;
        }

        public char getPakEnabled()
        {
            return pakEnabled;
        }

        public void setPakEnabled(char _pakEnabled)
        {
            pakEnabled = _pakEnabled;
        }

        public char getBox10KgEnabled()
        {
            return box10KgEnabled;
        }

        public void setBox10KgEnabled(char _box10KgEnabled)
        {
            box10KgEnabled = _box10KgEnabled;
        }

        public char getBox25KgEnabled()
        {
            return box25KgEnabled;
        }

        public void setBox25KgEnabled(char _box25KgEnabled)
        {
            box25KgEnabled = _box25KgEnabled;
        }

        public com.priravik.rate.express.Entities.xxPostal_dtlCollection getDetailRecords()
        {
            return dtlRecords;
        }

        public void setDetailRecords(com.priravik.rate.express.Entities.xxPostal_dtlCollection value)
        {
            dtlRecords = value;
        }

        /// <summary>
        /// recNum goes straight to the detail collection's get, with no bounds check here.
        /// </summary>
        public com.priravik.rate.express.Entities.xxPostal_dtl getDetailRecord(int recNum)
        {
            return dtlRecords.get(recNum);
        }

        public void setDetailRecord(int index, com.priravik.rate.express.Entities.xxPostal_dtl value)
        {
            dtlRecords.add(index, value);
        }

        public void setDetailRecord(com.priravik.rate.express.Entities.xxPostal_dtl value)
        {
            dtlRecords.add(value);
        }

        /// <summary>
        /// Starts with an empty detail collection, so details can be added and bands looked up
        /// before setDetailRecords is called.
        /// </summary>
        public xxPost()
        {
            dtlRecords = new com.priravik.rate.express.Entities.xxPostal_dtlCollection();
        }

        /// <summary>
        /// Only the scalar fields are copied; the detail collection reference is shared, so adding
        /// a detail through either object changes both. A null value throws NullReferenceException
        /// at the first getter.
        /// </summary>
        public xxPost(com.priravik.rate.express.Entities.xxPost value)
        {
            this.setStartDate(value.getStartDate());
            this.setEndDate(value.getEndDate());
            this.setAccountNumber(value.getAccountNumber());
            this.setCustomerPackingEnabled(value.getCustomerPackingEnabled());
            this.setEnvelopEnabled(value.getEnvelopEnabled());
            this.setPakEnabled(value.getPakEnabled());
            this.setBox10KgEnabled(value.getBox10KgEnabled());
            this.setBox25KgEnabled(value.getBox25KgEnabled());
            this.setDetailRecords(value.getDetailRecords());
        }
    }
}
