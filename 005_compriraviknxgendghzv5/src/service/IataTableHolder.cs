/*
 * Holds one row of the IATA dangerous goods table: UN ID, sequence number, proper shipping name,
 * hazard class, two subsidiary risks, special provisions, technical-name flag, label text, a
 * cargo-aircraft-only flag and an array of PackingGroup entries. The constructor sets every field
 * and the class exposes only getters, so its own methods never change a row's values after
 * construction. IataTableCollection keys rows by getUnIdNbr and by the trimmed
 * getProperShippingName. IataTableHandler filters rows by those values and by getSequenceNbr.
 * ToString renders the fields one per line.
 */
using System;
using System.Text;
using com.priravik.nxgen.dghz.v5.utils;

namespace com.priravik.nxgen.dghz.v5.service
{
	public class IataTableHolder : java.io.Serializable
	{
		private const long serialVersionUID = 1L;

		private string dataVersion = "";
		private string unIdNbr = "";
		private string properShippingName = "";
		private string hazClass = "";
		private string subsidiaryRisk1 = "";
		private string subsidiaryRisk2 = "";
		private string specialProvisions = "";
		private string technicalNameFlg = "";
		private string labelText = "";
		private int sequenceNbr = 0;
		private bool cargoAircraftOnly = false;
		/// <summary>
		/// The constructor stores whatever array reference it receives, without copying it.
		/// </summary>
		private PackingGroup[] packingGroupInfo = null;

		public IataTableHolder(string dataVersion,
													string unIdNbr, int sequenceNbr,
													string properShippingName,
													string hazClass,
													string subsidiaryRisk1,
													string subsidiaryRisk2,
													string specialProvisions,
													string technicalName,
													string labelText,
													bool cargoAircraftOnly,
													PackingGroup[] packingGroupInfo)
		{

			// The UN ID is checked before any field is set because it is the key that
			// IataTableCollection files the row under; the other strings are stored as passed,
			// null included.
			DataTypeUtils.ensureNotBlank("unIdNbr", unIdNbr);
			this.dataVersion = dataVersion;
			this.unIdNbr = unIdNbr;
			this.sequenceNbr = sequenceNbr;
			this.properShippingName = properShippingName;
			this.hazClass = hazClass;
			this.subsidiaryRisk1 = subsidiaryRisk1;
			this.subsidiaryRisk2 = subsidiaryRisk2;
			this.specialProvisions = specialProvisions;
			// The technicalName argument is stored as technicalNameFlg.
			this.technicalNameFlg = technicalName;
			this.labelText = labelText;
			this.cargoAircraftOnly = cargoAircraftOnly;
			this.packingGroupInfo = packingGroupInfo;

		}

		/**
		 * @return Returns the dataVersion.
		 */
		public virtual string getDataVersion()
		{
			return dataVersion;
		}
		/**
		 * @return Returns the unIdNbr.
		 */
		public virtual string getUnIdNbr()
		{
			return unIdNbr;
		}
		/**
		 * @return Returns the sequenceNbr.
		 */
		public virtual int getSequenceNbr()
		{
			return sequenceNbr;
		}
		/**
		 * @return Returns the properShippingName.
		 */
		public virtual string getProperShippingName()
		{
			return properShippingName;
		}
		/**
		 * @return Returns the hazClass.
		 */
		public virtual string getHazClass()
		{
			return hazClass;
		}
		/**
		 * @return Returns the subsidiaryRisk1.
		 */
		public virtual string getSubsidiaryRisk1()
		{
			return subsidiaryRisk1;
		}
		/**
		 * @return Returns the subsidiaryRisk2.
		 */
		public virtual string getSubsidiaryRisk2()
		{
			return subsidiaryRisk2;
		}
		/**
		 * @return Returns the specialProvisions.
		 */
		public virtual string getSpecialProvisions()
		{
			return specialProvisions;
		}
		/**
		 * @return Returns the technicalNameFlg.
		 */
		public virtual string getTechnicalNameFlg()
		{
			return technicalNameFlg;
		}
		/**
		 * @return Returns the labelText.
		 */
		public virtual string getLabelText()
		{
			return labelText;
		}
		/**
		 * @return Returns the cargoAircraftOnly.
		 */
		public virtual bool getCargoAircraftOnly()
		{
			return cargoAircraftOnly;
		}
		/**
		 * @return Returns the packingGroupInfo.
		 */
		public virtual PackingGroup[] getPackingGroupInfo()
		{
			// Returns the stored array itself, so changes to its elements show up for anyone else
			// holding this row.
			return packingGroupInfo;
		}

		public override string ToString()
		{

			StringBuilder result = new StringBuilder(GetType().FullName);

			string newLine = "\n";
			string tabSpaces = "    ";

			result.Append("{" + newLine);

			result.Append(tabSpaces + "dataVersion=" + this.getDataVersion() + newLine);
			result.Append(tabSpaces + "unIdNbr=" + this.getUnIdNbr() + "," + newLine);
			result.Append(tabSpaces + "sequenceNbr=" + this.getSequenceNbr() + ","
					+ newLine);
			result.Append(tabSpaces + "properShippingName="
					+ this.getProperShippingName() + "," + newLine);
			result.Append(tabSpaces + "hazClass=" + this.getHazClass() + newLine);
			result.Append(tabSpaces + "subsidiaryRisk1=" + this.getSubsidiaryRisk1()
					+ newLine);
			result.Append(tabSpaces + "subsidiaryRisk2=" + this.getSubsidiaryRisk2()
					+ newLine);
			result.Append(tabSpaces + "specialProvisions="
					+ this.getSpecialProvisions() + newLine);
			result.Append(tabSpaces + "technicalNameFlg=" + this.getTechnicalNameFlg()
					+ newLine);
			result.Append(tabSpaces + "labelText=" + this.getLabelText() + newLine);
			// Concatenating the array writes its type name rather than its elements, and writes
			// nothing when the array is null.
			result.Append(tabSpaces + "packingGroupInfo=" + this.getPackingGroupInfo()
					+ newLine);
			result.Append("}");

			return result.ToString();

		}

	}
}
