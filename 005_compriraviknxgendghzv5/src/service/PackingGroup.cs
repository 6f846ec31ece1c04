/*
 * Holds one packing group's type and three parallel sets of limits, prefixed ltd, pas and car.
 * Each set has a packing instruction, a maximum quantity, a unit of measure, a gross indicator and
 * a criteria flag. Instances are changed through plain getters and setters with no validation, and
 * ToString renders every field for logging. The class implements java.io.Serializable, so all
 * sixteen fields belong to its serialized form.
 */
using System;
using Java = java;

namespace com.priravik.nxgen.dghz.v5.service
{
    public class PackingGroup : java.io.Serializable
    {
        /// <summary>
        /// Fixed serialization version id. Changing it makes previously serialized PackingGroup
        /// data fail to deserialize.
        /// </summary>
        private const long serialVersionUID = 1L;
        private string packingGroupType;
        private string ltdPackingInstr;
        /// <summary>
        /// Each maximum quantity is paired with the UOM field that follows it in its group; this
        /// class does no unit conversion or range checking.
        /// </summary>
        private double ltdMaxQty;
        private string ltdUOM;
        private string ltdGrossInd;
        private string ltdCriteriaFlg;
        private string pasPackingInstr;
        private double pasMaxQty;
        private string pasUOM;
        private string pasGrossInd;
        private string pasCriteriaFlg;
        private string carPackingInstr;
        private double carMaxQty;
        private string carUOM;
        private string carGrossInd;
        private string carCriteriaFlg;

        /// <summary>
        /// Every string field starts as "" and every quantity as 0.0, so getters on an instance
        /// built this way return empty values rather than null.
        /// </summary>
        public PackingGroup()
        {
            packingGroupType = "";
            ltdPackingInstr = "";
            ltdMaxQty = 0.0;
            ltdUOM = "";
            ltdGrossInd = "";
            ltdCriteriaFlg = "";
            pasPackingInstr = "";
            pasMaxQty = 0.0;
            pasUOM = "";
            pasGrossInd = "";
            pasCriteriaFlg = "";
            carPackingInstr = "";
            carMaxQty = 0.0;
            carUOM = "";
            carGrossInd = "";
            carCriteriaFlg = "";
            packingGroupType = "";
            ltdPackingInstr = "";
            ltdMaxQty = 0.0;
            ltdUOM = "";
            ltdGrossInd = "";
            ltdCriteriaFlg = "";
            pasPackingInstr = "";
            pasMaxQty = 0.0;
            pasUOM = "";
            pasGrossInd = "";
            pasCriteriaFlg = "";
            carPackingInstr = "";
            carMaxQty = 0.0;
            carUOM = "";
            carGrossInd = "";
            carCriteriaFlg = "";
        }

        /// <summary>
        /// Each field is first reset to its default and then overwritten with the matching
        /// argument, so the defaults do not last. A null argument is stored as null, and no
        /// quantity is checked for sign or range.
        /// </summary>
        public PackingGroup(string packingGroupType, string ltdPackingInstr, double ltdMaxQty, string ltdUOM,
            string ltdGrossInd, string ltdCriteriaFlg, string pasPackingInstr, double pasMaxQty, string pasUOM,
            string pasGrossInd, string pasCriteriaFlg, string carPackingInstr, double carMaxQty, string carUOM,
            string carGrossInd, string carCriteriaFlg)
        {
            this.packingGroupType = "";
            this.ltdPackingInstr = "";
            this.ltdMaxQty = 0.0;
            this.ltdUOM = "";
            this.ltdGrossInd = "";
            this.ltdCriteriaFlg = "";
            this.pasPackingInstr = "";
            this.pasMaxQty = 0.0;
            this.pasUOM = "";
            this.pasGrossInd = "";
            this.pasCriteriaFlg = "";
            this.carPackingInstr = "";
            this.carMaxQty = 0.0;
            this.carUOM = "";
            this.carGrossInd = "";
            this.carCriteriaFlg = "";
            this.packingGroupType = packingGroupType;
            this.ltdPackingInstr = ltdPackingInstr;
            this.ltdMaxQty = ltdMaxQty;
            this.ltdUOM = ltdUOM;
            this.ltdGrossInd = ltdGrossInd;
            this.ltdCriteriaFlg = ltdCriteriaFlg;
            this.pasPackingInstr = pasPackingInstr;
            this.pasMaxQty = pasMaxQty;
            this.pasUOM = pasUOM;
            this.pasGrossInd = pasGrossInd;
            this.pasCriteriaFlg = pasCriteriaFlg;
            this.carPackingInstr = carPackingInstr;
            this.carMaxQty = carMaxQty;
            this.carUOM = carUOM;
            this.carGrossInd = carGrossInd;
            this.carCriteriaFlg = carCriteriaFlg;
        }

        /// <summary>
        /// The accessors read and write the fields directly. Setters accept any value, including
        /// null strings or negative quantities, and take effect at once for every holder of this
        /// instance.
        /// </summary>
        public virtual string getPackingGroupType()
        {
            return packingGroupType;
        }

        public virtual void setPackingGroupType(string pkgGroupType)
        {
            packingGroupType = pkgGroupType;
        }

        /// <summary>
        /// The ltd accessors follow the field order: instruction, quantity, unit, gross indicator
        /// and criteria flag.
        /// </summary>
        public virtual string getLtdPackingInstr()
        {
            return ltdPackingInstr;
        }

        public virtual void setLtdPackingInstr(string ltdPackInstr)
        {
            ltdPackingInstr = ltdPackInstr;
        }

        public virtual double getLtdMaxQty()
        {
            return ltdMaxQty;
        }

        public virtual void setLtdMaxQty(double ltdMQty)
        {
            ltdMaxQty = ltdMQty;
        }

        public virtual string getLtdUOM()
        {
            return ltdUOM;
        }

        public virtual void setLtdUOM(string ltdUnits)
        {
            ltdUOM = ltdUnits;
        }

        public virtual string getLtdGrossInd()
        {
            return ltdGrossInd;
        }

        public virtual void setLtdGrossInd(string ltdGInd)
        {
            ltdGrossInd = ltdGInd;
        }

        public virtual string getLtdCriteriaFlg()
        {
            return ltdCriteriaFlg;
        }

        public virtual void setLtdCriteriaFlg(string ltdCFlg)
        {
            ltdCriteriaFlg = ltdCFlg;
        }

        /// <summary>
        /// The pas accessors mirror the ltd ones field for field, so a change to one group's layout
        /// usually has to be made in all three.
        /// </summary>
        public virtual string getPasPackingInstr()
        {
            return pasPackingInstr;
        }

        public virtual void setPasPackingInstr(string pasPackInstr)
        {
            pasPackingInstr = pasPackInstr;
        }

        public virtual double getPasMaxQty()
        {
            return pasMaxQty;
        }

        public virtual void setPasMaxQty(double pasMQty)
        {
            pasMaxQty = pasMQty;
        }

        public virtual string getPasUOM()
        {
            return pasUOM;
        }

        public virtual void setPasUOM(string pasUnits)
        {
            pasUOM = pasUnits;
        }

        public virtual string getPasGrossInd()
        {
            return pasGrossInd;
        }

        public virtual void setPasGrossInd(string pasGInd)
        {
            pasGrossInd = pasGInd;
        }

        public virtual string getPasCriteriaFlg()
        {
            return pasCriteriaFlg;
        }

        public virtual void setPasCriteriaFlg(string pasCFlg)
        {
            pasCriteriaFlg = pasCFlg;
        }

        /// <summary>
        /// The car accessors complete the third group with the same five fields.
        /// </summary>
        public virtual string getCarPackingInstr()
        {
            return carPackingInstr;
        }

        public virtual void setCarPackingInstr(string carPackInstr)
        {
            carPackingInstr = carPackInstr;
        }

        public virtual double getCarMaxQty()
        {
            return carMaxQty;
        }

        public virtual void setCarMaxQty(double carMQty)
        {
            carMaxQty = carMQty;
        }

        public virtual string getCarUOM()
        {
            return carUOM;
        }

        public virtual void setCarUOM(string carUnits)
        {
            carUOM = carUnits;
        }

        public virtual string getCarGrossInd()
        {
            return carGrossInd;
        }

        public virtual void setCarGrossInd(string carGInd)
        {
            carGrossInd = carGInd;
        }

        public virtual string getCarCriteriaFlg()
        {
            return carCriteriaFlg;
        }

        public virtual void setCarCriteriaFlg(string carCFlg)
        {
            carCriteriaFlg = carCFlg;
        }


        /// <summary>
        /// Starts with the type name and then writes one indented "name=value" line per field
        /// inside braces. Only the packingGroupType line and the three packing-instruction lines
        /// end with a comma. A null string field prints as "null", as StringBuffer.append does for
        /// null. Example: a group of type "I" starts with the type name, "{", then a line "
        /// packingGroupType=I,".
        /// </summary>
        public override string ToString()
        {
            // GetType().FullName uses the runtime type, so a subclass prints its own name.
            var sb = new Java.lang.StringBuffer(this.GetType().FullName);
            string tab = "    ";
            sb.append("{\n");
            sb.append(tab).append("packingGroupType=").append(getPackingGroupType()).append(",\n");
            sb.append(tab).append("ltdPackingInstr=").append(getLtdPackingInstr()).append(",\n");
            sb.append(tab).append("ltdMaxQty=").append(getLtdMaxQty()).append("\n");
            sb.append(tab).append("ltdUOM=").append(getLtdUOM()).append("\n");
            sb.append(tab).append("ltdGrossInd=").append(getLtdGrossInd()).append("\n");
            sb.append(tab).append("ltdCriteriaFlg=").append(getLtdCriteriaFlg()).append("\n");
            sb.append(tab).append("pasPackingInstr=").append(getPasPackingInstr()).append(",\n");
            sb.append(tab).append("pasMaxQty=").append(getPasMaxQty()).append("\n");
            sb.append(tab).append("pasUOM=").append(getPasUOM()).append("\n");
            sb.append(tab).append("pasGrossInd=").append(getPasGrossInd()).append("\n");
            sb.append(tab).append("pasCriteriaFlg=").append(getPasCriteriaFlg()).append("\n");
            sb.append(tab).append("carPackingInstr=").append(getCarPackingInstr()).append(",\n");
            sb.append(tab).append("carMaxQty=").append(getCarMaxQty()).append("\n");
            sb.append(tab).append("carUOM=").append(getCarUOM()).append("\n");
            sb.append(tab).append("carGrossInd=").append(getCarGrossInd()).append("\n");
            sb.append(tab).append("carCriteriaFlg=").append(getCarCriteriaFlg()).append("\n");
            sb.append("}");
            return sb.ToString();
        }
    }
}
