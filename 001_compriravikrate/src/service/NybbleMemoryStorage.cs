/*
 * Packs up to four signed 4-bit values into each short of an array, with item 1 in the lowest four
 * bits and item 4 in the highest. storeNybble clears one item's bits and writes the new value
 * without touching the others. retrieveNybble masks that item's bits and scales them back out as a
 * value from -8 to 7. loadBinary and saveBinary move the raw shorts in array order, so the reading
 * object must have the same array size as the one that wrote.
 */
using com.priravik.rate.service;
using System;
using System.Text;
using CSharp = com.ms.vjsharp.lang;
namespace com.priravik.rate.service
{


    public class NybbleMemoryStorage
    {
        private short[] storage;
        private int numItems;
        public const int MAX_NUM_ITEMS = 4;
        private const int MAX_FACTOR = 16;

        public NybbleMemoryStorage(int _numItems, int _arraySize)
        {
            storage = null;
            numItems = 0;
            if ((_numItems <= 0) || (_numItems > MAX_NUM_ITEMS))
                throw new java.lang.IllegalArgumentException(new StringBuilder().Append("Number of items must be between 1 and ").Append(MAX_NUM_ITEMS).ToString());
            if (_arraySize < 1)
                throw new java.lang.IllegalArgumentException("Array size must be > 0");
            this.storage = new short[_arraySize];
            this.numItems = _numItems;
        }

        public virtual void storeNybble(int itemNumber, int valueToBeStored, int arrayPosition)
        {
            if ((itemNumber < 1) || (itemNumber > this.numItems))
                throw new java.lang.IllegalArgumentException(new StringBuilder().Append("The item number specified (").Append(itemNumber).Append(") is invalid; it must be between 1 and ").Append(this.numItems).Append(".").ToString());
            // Only the upper bound is checked; a negative position fails at the array access with
            // the runtime's index exception.
            if (arrayPosition >= this.storage.Length)
                throw new java.lang.IllegalArgumentException(new StringBuilder().Append("The array position specified (").Append(arrayPosition).Append(") is invalid; it must be between 0 and ").Append(this.storage.Length - 1).Append(".").ToString());
            if ((valueToBeStored < -8) || (valueToBeStored > 7))
                throw new java.lang.IllegalArgumentException("The value to be stored is too large to fit in a nybble; it must be between -8 and +7");
            int shiftAmount = itemNumber * 4;
            // Mask with zeros only in the item's bits: item 2 gives 65536 - 256 + 16 - 1 = 0xFF0F.
            short ANDPattern = (short)com.ms.vjsharp.util.Utilities.doubleToInt(java.lang.Math.pow(( double )2, (double)16) - java.lang.Math.pow(( double )2, (double)shiftAmount) + java.lang.Math.pow((double)2, (double)shiftAmount - 4) - 1);
            // Writing -3 as item 2 into 0x0005: -3 & 0xF is 13, times 16 is 0xD0, and (0x0005 &
            // 0xFF0F) | 0xD0 gives 0x00D5.
            short multiplier = (short)com.ms.vjsharp.util.Utilities.doubleToInt(java.lang.Math.pow((double)2, (double)shiftAmount - 4));
            // The value is reduced to its low four bits before being scaled, so a stored
            // negative value does not change the nybbles above it.
            this.storage[arrayPosition] = (short)((this.storage[arrayPosition] & ANDPattern) | ((valueToBeStored & 0xF) * multiplier));
        }

        public virtual int retrieveNybble(int itemNumber, int arrayPosition)
        {
            if ((itemNumber < 1) || (itemNumber > this.numItems))
                throw new java.lang.IllegalArgumentException(new StringBuilder().Append("The item number specified (").Append(itemNumber).Append(") is invalid; it must be between 1 and ").Append(this.numItems).Append(".").ToString());
            if (arrayPosition >= this.storage.Length)
                throw new java.lang.IllegalArgumentException(new StringBuilder().Append("The array position specified (").Append(arrayPosition).Append(") is invalid; it must be between 0 and ").Append(this.storage.Length - 1).Append(".").ToString());
            int shiftAmount = itemNumber * 4;
            // Mask with ones only in the item's bits, 0xF0 for item 2. For item 4 the mask becomes
            // a negative short, so the masked value keeps the stored short's sign. The division
            // then already gives -8 to 7, which the final step leaves unchanged.
            short ANDPattern = (short)com.ms.vjsharp.util.Utilities.doubleToInt(java.lang.Math.pow(( double )2, (double)shiftAmount) - java.lang.Math.pow(( double )2, (double)shiftAmount - 4));
            // Reading item 2 of 0x00D5: 0xD0 / 16 is 13, and (13 + 8) % 16 - 8 is -3.
            short divisor = (short)com.ms.vjsharp.util.Utilities.doubleToInt(java.lang.Math.pow(( double )2, (double)shiftAmount - 4));
            // The masked value divided by the position weight gives the nybble, which is then
            // read as a signed value from -8 to 7.
            return (((this.storage[arrayPosition] & ANDPattern) / divisor) + 8) % 16 - 8;
        }

        /// <summary>
        /// Reads exactly one short per array slot. The item count is not stored, so the reader must
        /// be constructed with the same sizes as the writer.
        /// </summary>
        public virtual void loadBinary(java.io.ObjectInputStream _in)
        {
            for (int i = 0; i < this.storage.Length; i++)
                this.storage[i] = _in.readShort();
        }

        public virtual void saveBinary(java.io.ObjectOutputStream @out)
        {
            for (int i = 0; i < this.storage.Length; i++)
                @out.writeShort(this.storage[i]);
        }

        public virtual object MemberwiseClone()
        {
            CSharp.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString()
        {
            return CSharp.ObjectImpl.jloToString(this);
        }
    }
}
