/*
 * A package rate carrying extra internal values: a COD amount, a declared value amount, an integer
 * type, fhdPremType, a modifier and an internal id. Both constructors first set zero and
 * empty-string defaults, and the copy constructor then overwrites them from another instance after
 * PackageRate copies the base part. It is Java-serializable with a fixed serialVersionUID.
 */
using System;
using System.Runtime.CompilerServices;
using VJ = com.ms.vjsharp;
namespace com.priravik.rate.ground
{
    public class InternalPackageRate : PackageRate, java.io.Serializable
    {
        private double codAmount;
        private double decValAmount;
        private int type;
        private String fhdPremType;
        private String modifier;
        private int internalId;
        /// <summary>
        /// Java serialization compares this value when reading a stream, so changing it makes
        /// earlier serialized objects fail to deserialize.
        /// </summary>
        private const long serialVersionUID = (long)1;
        
        public InternalPackageRate() : base()
        {
            codAmount = (double)0;
            decValAmount = (double)0;
            type = 0;
            // Strings start as empty rather than null, so the getters return "" until a setter
            // stores something else.
            fhdPremType = "";
            modifier = "";
            internalId = 0;
        }
        
        /// <summary>
        /// Builds the base part through PackageRate's copy constructor, then copies the six extra
        /// fields one by one.
        /// </summary>
        public InternalPackageRate(com.priravik.rate.ground.InternalPackageRate p) : base(((PackageRate)p))
        {
            codAmount = (double)0;
            decValAmount = (double)0;
            type = 0;
            fhdPremType = "";
            modifier = "";
            internalId = 0;
            // The numbers are copied by value; the strings are shared references, which is
            // harmless because Java strings cannot change.
            codAmount = p.codAmount;
            decValAmount = p.decValAmount;
            type = p.type;
            fhdPremType = (String)p.fhdPremType;
            modifier = p.modifier;
            internalId = p.internalId;
        }
        
        [VJ.JavaFlags(0)]
        public virtual void setInternalId(int id)
        {
            internalId = id;
        }
        [VJ.JavaFlags(0)]
        public virtual int getInternalId()
        {
            return internalId;
        }
        [VJ.JavaFlags(0)]
        public virtual void setCodAmount(double value)
        {
            codAmount = value;
        }
        [VJ.JavaFlags(0)]
        public virtual double getCodAmount()
        {
            return codAmount;
        }
        [VJ.JavaFlags(0)]
        public virtual void setDecValAmount(double value)
        {
            decValAmount = value;
        }
        [VJ.JavaFlags(0)]
        public virtual double getDecValAmount()
        {
            return decValAmount;
        }
        public virtual String getFhdPremType()
        {
            return fhdPremType;
        }
        public virtual void setFhdPremType(String fhdPremType)
        {
            this.fhdPremType = fhdPremType;
        }
        public virtual String getModifier()
        {
            return modifier;
        }
        public virtual void setModifier(String modifier)
        {
            this.modifier = modifier;
        }
        public virtual int getType()
        {
            return type;
        }
        /// <summary>
        /// Any integer is accepted; nothing here checks the range of the type.
        /// </summary>
        public virtual void setType(int type)
        {
            this.type = type;
        }
    }
}
