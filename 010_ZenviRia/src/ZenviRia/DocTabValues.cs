/*
 * Builds the lists of doc-tab fields, one per shipping mode, as ArrayLists of ValuePair entries
 * that each pair an integer code with a text label; every list starts with code 0 "-- none --" and
 * the twelve custom fields, and every call allocates a new list. Codes from 501 upward, and
 * several below that, carry different labels in different lists, so a stored code has to be read
 * back through the same builder that produced it. Only the intra-country builder reads instance
 * state: the tax flag set through setIntraCountryTax and the IntraCountryName string. The DIA,
 * Mexico pitstop and India builders start from the intra-country list, so both settings must be in
 * place before any of those four lists is requested.
 */
using System;
using System.Collections.Generic;
using DorreVel;
using System.Collections;
using System.Windows.Forms;

namespace ZenviRia
{
    /// <summary>
    /// Holds two settings that shape the intra-country list and exposes one builder method per
    /// shipping mode. Nothing is cached between calls, so two calls separated by a change to the
    /// tax flag or the country name can return lists of different length, while a list already
    /// returned keeps the contents it had when it was built. No builder sorts its entries: list
    /// order is simply the order of the Add calls, which in several places differs from numeric
    /// code order.
    /// </summary>
    public class DocTabValues
    {
        /// <summary>
        /// Backing store for RegistryData. It is null until a caller assigns it, and the property
        /// hands back the same reference that was stored.
        /// </summary>
        private GARLATORegistry _registry;
        /// <summary>
        /// Backing field for IntraCountryName, null until assigned. getIntraCountryDocTab calls
        /// ToUpper on it unconditionally, so while it is null that method throws
        /// NullReferenceException, and so do the DIA, Mexico pitstop and India builders, because
        /// each of them calls getIntraCountryDocTab first.
        /// </summary>
        private string _IntraCountryName;
        /// <summary>
        /// Decides whether getIntraCountryDocTab appends the VAT pair 643 and 644. It starts false
        /// on every new instance and changes only through setIntraCountryTax. The value is read
        /// while a list is being built and is not recorded in the list, so changing it later has no
        /// effect on lists already returned.
        /// </summary>
        private bool intraCntryTax = false;
        /// <summary>
        /// Stores and returns the name exactly as given, without trimming or case change. Its value
        /// matters when getIntraCountryDocTab compares the upper-cased name with "MXEXPMX":
        /// "mxexpmx" or "MxExpMx" match and add four entries, while " MXEXPMX" with a leading
        /// space, or an empty string, does not match and adds nothing.
        /// </summary>
        public string IntraCountryName
        {
            get
            {
                return _IntraCountryName;
            }
            set
            {
                _IntraCountryName = value;
            }

        }
        /// <summary>
        /// Pass-through accessor for _registry with no validation: null is accepted, and each get
        /// returns whatever reference was last set.
        /// </summary>
        public GARLATORegistry RegistryData
        {
            get
            {
                return _registry;
            }
            set
            {
                _registry = value;
            }
        }
       /// <summary>
       /// Builds the intra-country list: a fixed core of 310 entries plus up to six optional ones
       /// chosen from instance state at call time. A fresh instance whose IntraCountryName is
       /// "MXEXPMX" yields 314 entries (four freight-to-collect codes added, the tax pair left
       /// out); calling setIntraCountryTax(true) first brings that to 316, and with neither
       /// condition the list has 310. getDIADocTabFields and getIntraIndiaDocTab append to the list
       /// this method returns, so any change here also changes those lists.
       /// </summary>
       public ArrayList getIntraCountryDocTab()
        {
            // ArrayList stores its elements as object, so code that reads an entry back has to
            // cast it to ValuePair. The collection places no uniqueness rule on codes; whether a
            // code appears once depends only on the Add calls below.
            ArrayList arrayList = new ArrayList();
            // Code 0 labelled "-- none --" is the first entry of every list this class builds, so
            // index 0 always holds the choice that selects no field.
            arrayList.Add(new ValuePair(0, "-- none --"));
            // Codes 1 to 12 are the twelve custom fields. The tag number 581 to 592 appears only
            // inside the label text; the stored code stays 1 to 12. These twelve entries, with
            // these exact labels, open every list in the class.
            arrayList.Add(new ValuePair(1, "Custom Doc Tab Field 1 - Tag 581"));
            arrayList.Add(new ValuePair(2, "Custom Doc Tab Field 2 - Tag 582"));
            arrayList.Add(new ValuePair(3, "Custom Doc Tab Field 3 - Tag 583"));
            arrayList.Add(new ValuePair(4, "Custom Doc Tab Field 4 - Tag 584"));
            arrayList.Add(new ValuePair(5, "Custom Doc Tab Field 5 - Tag 585"));
            arrayList.Add(new ValuePair(6, "Custom Doc Tab Field 6 - Tag 586"));
            arrayList.Add(new ValuePair(7, "Custom Doc Tab Field 7 - Tag 587"));
            arrayList.Add(new ValuePair(8, "Custom Doc Tab Field 8 - Tag 588"));
            arrayList.Add(new ValuePair(9, "Custom Doc Tab Field 9 - Tag 589"));
            arrayList.Add(new ValuePair(10, "Custom Doc Tab Field 10 - Tag 590"));
            arrayList.Add(new ValuePair(11, "Custom Doc Tab Field 11 - Tag 591"));
            arrayList.Add(new ValuePair(12, "Custom Doc Tab Field 12 - Tag 592"));
            // Codes 13 to 30 describe the customer record: meter, account, contact, name, two
            // address lines, city, state, postal code, phone, fax, pager, email, origin country,
            // service and postal codes, software version and Insight ID. Together with the sender
            // and recipient blocks that follow, codes 13 to 54 carry identical labels in every
            // builder of this class, so they can be compared across shipping modes.
            arrayList.Add(new ValuePair(13, "Customer Meter Number"));
            arrayList.Add(new ValuePair(14, "Customer Account Number"));
            arrayList.Add(new ValuePair(15, "Customer Contact Name"));
            arrayList.Add(new ValuePair(16, "Customer Name"));
            arrayList.Add(new ValuePair(17, "Customer Address Line 1"));
            arrayList.Add(new ValuePair(18, "Customer Address Line 2"));
            arrayList.Add(new ValuePair(19, "Customer City Name"));
            arrayList.Add(new ValuePair(20, "Customer State Code"));
            arrayList.Add(new ValuePair(21, "Customer Postal Code"));
            arrayList.Add(new ValuePair(22, "Customer Phone Number"));
            arrayList.Add(new ValuePair(23, "Customer Fax Number"));
            arrayList.Add(new ValuePair(24, "Customer Pager Number"));
            arrayList.Add(new ValuePair(25, "Customer eMail"));
            arrayList.Add(new ValuePair(26, "Customer Origin Country Code"));
            arrayList.Add(new ValuePair(27, "Customer Origin Service Code"));
            arrayList.Add(new ValuePair(28, "Customer Origin Postal Code"));
            arrayList.Add(new ValuePair(29, "Customer Software Version"));
            arrayList.Add(new ValuePair(30, "Customer Insight ID"));
            // Codes 31 to 44 cover the sender: company, contact, department, two address lines,
            // city, state, postal and country codes, then phone, email, pager, fax and account
            // number. In this block email precedes pager and fax, unlike the customer block where
            // pager comes before email; only the codes identify the entries.
            arrayList.Add(new ValuePair(31, "Sender Company"));
            arrayList.Add(new ValuePair(32, "Sender Contact Name"));
            arrayList.Add(new ValuePair(33, "Sender Department"));
            arrayList.Add(new ValuePair(34, "Sender Address Line 1"));
            arrayList.Add(new ValuePair(35, "Sender Address Line 2"));
            arrayList.Add(new ValuePair(36, "Sender City"));
            arrayList.Add(new ValuePair(37, "Sender State Code"));
            arrayList.Add(new ValuePair(38, "Sender Postal Code"));
            arrayList.Add(new ValuePair(39, "Sender Country Code"));
            arrayList.Add(new ValuePair(40, "Sender Phone Number"));
            arrayList.Add(new ValuePair(41, "Sender eMail"));
            arrayList.Add(new ValuePair(42, "Sender Pager Number"));
            arrayList.Add(new ValuePair(43, "Sender Fax Number"));
            arrayList.Add(new ValuePair(44, "Sender Account Number"));
            // Codes 45 to 54 cover the recipient with the same layout as the sender up to the
            // country code, then a phone number; this block has no recipient email, pager, fax or
            // account entry.
            arrayList.Add(new ValuePair(45, "Recipient Company"));
            arrayList.Add(new ValuePair(46, "Recipient Contact Name"));
            arrayList.Add(new ValuePair(47, "Recipient Department"));
            arrayList.Add(new ValuePair(48, "Recipient Address Line 1"));
            arrayList.Add(new ValuePair(49, "Recipient Address Line 2"));
            arrayList.Add(new ValuePair(50, "Recipient City"));
            arrayList.Add(new ValuePair(51, "Recipient State Code"));
            arrayList.Add(new ValuePair(52, "Recipient Postal Code"));
            arrayList.Add(new ValuePair(53, "Recipient Country Code"));
            arrayList.Add(new ValuePair(54, "Recipient Phone Number"));
            // Codes 55 to 69 hold shipment and package data: reference, package count, payor
            // account, ship date, meter and tracking numbers, service type, declared value,
            // weight, three dimensions, dim weight, weight unit and package sequence. Every list
            // in the class carries this run, except that the SmartPost list leaves out 62 Declared
            // Value.
            arrayList.Add(new ValuePair(55, "Reference Information / Description"));
            arrayList.Add(new ValuePair(56, "Total Packages"));
            arrayList.Add(new ValuePair(57, "Payor Account Number / Bill Account Number"));
            arrayList.Add(new ValuePair(58, "Ship Date & Time"));
            arrayList.Add(new ValuePair(59, "Meter Number"));
            arrayList.Add(new ValuePair(60, "Tracking Number"));
            arrayList.Add(new ValuePair(61, "Service Type"));
            arrayList.Add(new ValuePair(62, "Declared Value"));
            arrayList.Add(new ValuePair(63, "Ship Weight / Package Weight"));
            arrayList.Add(new ValuePair(64, "Packages Length"));
            arrayList.Add(new ValuePair(65, "Package Width"));
            arrayList.Add(new ValuePair(66, "Package Height"));
            arrayList.Add(new ValuePair(67, "Dim Weight"));
            arrayList.Add(new ValuePair(68, "Weight Unit"));
            arrayList.Add(new ValuePair(69, "Package Sequence"));
            // Codes 94 to 156 form the alternate-rate block: Alternate versions of base rate,
            // discount, net charge, taxes and many surcharges, followed from 142 by bonus discount
            // and peak charges. The full run 94 to 156 is repeated unchanged in the express,
            // ground, export express and both TD lists; the SmartPost list keeps only 94 to 143,
            // 145 and 156, and the LTL list has none of these codes.
            arrayList.Add(new ValuePair(94, "Alternate Base Rate"));
            arrayList.Add(new ValuePair(95, "Alternate Discount"));
            arrayList.Add(new ValuePair(96, "Alternate Total Surcharge"));
            arrayList.Add(new ValuePair(97, "Alternate Net Charge"));
            arrayList.Add(new ValuePair(98, "Alternate Fuel Surcharge"));
            arrayList.Add(new ValuePair(99, "Alternate Declared Value Surcharge"));
            arrayList.Add(new ValuePair(100, "Alternate Minimum Package Charge"));
            arrayList.Add(new ValuePair(101, "Alternate ODA Surcharge"));
            arrayList.Add(new ValuePair(102, "Alternate Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(103, "Alternate Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(104, "Alternate Dangerous Goods Surcharge"));
            arrayList.Add(new ValuePair(105, "Alternate Residential Delivery Surcharge"));
            arrayList.Add(new ValuePair(106, "Alternate COD Surcharge"));
            arrayList.Add(new ValuePair(107, "Alternate OPA Surcharge"));
            arrayList.Add(new ValuePair(108, "Alternate Inside Pickup Surcharge"));
            arrayList.Add(new ValuePair(109, "Alternate Inside Delivery Surcharge"));
            arrayList.Add(new ValuePair(110, "Alternate Delivery Area Surcharge"));
            // The label of code 111 is the same text as the label of code 703 added later in this
            // list; the two are separate entries, so a label alone does not tell which code a
            // choice maps to.
            arrayList.Add(new ValuePair(111, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(112, "Alternate Rate Return Code"));
            arrayList.Add(new ValuePair(113, "Alternate Rate Currency Code"));
            // Codes 112 and 113 are not surcharges but the alternate rate's return code and
            // currency code, so values stored under them are codes rather than amounts, even
            // though they sit inside the run of alternate charges.
            arrayList.Add(new ValuePair(114, "Alternate Handling Charges"));
            arrayList.Add(new ValuePair(115, "Alternate Total Customer Handling Charge"));
            arrayList.Add(new ValuePair(116, "Alternate NSC Surcharge"));
            arrayList.Add(new ValuePair(117, "Alternate Offshore Surcharge"));
            arrayList.Add(new ValuePair(118, "Alternate Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(119, "Alternate Dry Ice Surcharge"));
            arrayList.Add(new ValuePair(120, "Alternate Email Label Surcharge"));
            arrayList.Add(new ValuePair(121, "Alternate Print Return Label Surcharge"));
            arrayList.Add(new ValuePair(122, "Alternate TPC Surcharge"));
            arrayList.Add(new ValuePair(123, "Alternate Europe First Surcharge"));
            arrayList.Add(new ValuePair(124, "Alternate Residential Rural Surcharge"));
            arrayList.Add(new ValuePair(125, "Alternate Date Certain Delivery Surcharge"));
            arrayList.Add(new ValuePair(126, "Alternate Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(127, "Alternate Evening Delivery Surcharge"));
            // Codes 128 to 134 are Alternate tax values (GST, QST, HST, the three
            // before-Canada-tax totals and the Mexico IVA tax); their List counterparts in this
            // list are 632 to 634 and 86 to 88.
            arrayList.Add(new ValuePair(128, "Alternate GST"));
            arrayList.Add(new ValuePair(129, "Alternate QST"));
            arrayList.Add(new ValuePair(130, "Alternate HST"));
            arrayList.Add(new ValuePair(131, "Alternate Net Freight Charge Before CA Taxes"));
            arrayList.Add(new ValuePair(132, "Alternate Total Surcharge Before CA Taxes"));
            arrayList.Add(new ValuePair(133, "Alternate Total Customer Handling Before CA Taxes"));
            arrayList.Add(new ValuePair(134, "Alternate Mexico IVA Tax"));
            arrayList.Add(new ValuePair(135, "Alternate NonMachinable Surcharge"));
            arrayList.Add(new ValuePair(136, "Alternate Delivery and Returns Surcharge"));
            arrayList.Add(new ValuePair(137, "Alternate Signature Svc Surcharge"));
            arrayList.Add(new ValuePair(138, "Alternate Dynamic Surcharge Code"));
            arrayList.Add(new ValuePair(139, "Alternate Dynamic Surcharge Value"));
            arrayList.Add(new ValuePair(140, "Alternate Bonus Discount"));
            arrayList.Add(new ValuePair(141, "Alternate Earned Discount"));
            // From 142 the codes group peak charges in threes of base, List and Alternate: 143 to
            // 145 peak, 146 to 148 peak residential, 149 to 151 peak additional handling and 153
            // to 155 peak oversize. 142 (bonus discount), 152 (alternate additional handling
            // surcharge type) and 156 (alternate oversize surcharge) stand alone between or after
            // those triples.
            arrayList.Add(new ValuePair(142, "Bonus Discount"));
            arrayList.Add(new ValuePair(143, "Peak Surcharge"));
            arrayList.Add(new ValuePair(144, "List Peak Surcharge"));
            arrayList.Add(new ValuePair(145, "Alternate Peak Surcharge"));
            arrayList.Add(new ValuePair(146, "Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(147, "List Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(148, "Alternate Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(149, "Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(150, "List Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(151, "Alternate Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(152, "Alternate Additional Handling Surcharge Type"));
            arrayList.Add(new ValuePair(153, "Peak Oversize Charge"));
            arrayList.Add(new ValuePair(154, "List Peak Oversize Charge"));
            arrayList.Add(new ValuePair(155, "Alternate Peak Oversize Charge"));
            arrayList.Add(new ValuePair(156, "Alternate Oversize Surcharge"));
            // From 501 upward the codes belong to this list alone: 501 here is Sender IRS / EIN
            // Number, while the express list uses 501 for Form Code, both ground lists for Ground
            // Account Number, SmartPost for Hub-ID and LTL for Base Rate Amount. A stored code
            // from this range can only be turned back into a label through the builder that
            // produced it.
            arrayList.Add(new ValuePair(501, "Sender IRS / EIN Number"));
            arrayList.Add(new ValuePair(502, "Sender FTSR Number"));
            arrayList.Add(new ValuePair(503, "Sender SAS Number"));
            arrayList.Add(new ValuePair(504, "Recipient IRS / EIN Number"));
            // Codes 505 to 514 carry form and routing data: form code, master tracking number,
            // master form code, origin and destination location codes, bill-to code and country,
            // then the duties-and-taxes bill-to code, account and country. The same ten codes with
            // the same labels recur in the export express and TD express lists.
            arrayList.Add(new ValuePair(505, "Form Code"));
            arrayList.Add(new ValuePair(506, "Master Tracking Number"));
            arrayList.Add(new ValuePair(507, "Master Form Code"));
            arrayList.Add(new ValuePair(508, "Origin Location Code"));
            arrayList.Add(new ValuePair(509, "Destination Location Code"));
            arrayList.Add(new ValuePair(510, "Bill To Code"));
            arrayList.Add(new ValuePair(511, "Bill Country Code"));
            arrayList.Add(new ValuePair(512, "Duty & Taxes Bill To Code"));
            arrayList.Add(new ValuePair(513, "Duty & Taxes Bill Account Number"));
            arrayList.Add(new ValuePair(514, "Duty & Taxes Bill Country Code"));
            // Codes 515 to 574 come in runs of four, one code per commodity line, for fifteen
            // attributes: description, harmonized code, country of manufacture, quantity, unit of
            // measure, unit value, licence number and expiry, ECCN, exception symbol, pieces,
            // weight, customs value, marks and export harmonized code. A field's code is the first
            // code of its attribute plus the line number minus one; the third line's unit value is
            // 535 + 2 = 537.
            arrayList.Add(new ValuePair(515, "Package Description 1"));
            arrayList.Add(new ValuePair(516, "Package Description 2"));
            arrayList.Add(new ValuePair(517, "Package Description 3"));
            arrayList.Add(new ValuePair(518, "Package Description 4"));
            arrayList.Add(new ValuePair(519, "Harmonized Code 1"));
            arrayList.Add(new ValuePair(520, "Harmonized Code 2"));
            arrayList.Add(new ValuePair(521, "Harmonized Code 3"));
            arrayList.Add(new ValuePair(522, "Harmonized Code 4"));
            arrayList.Add(new ValuePair(523, "Country of Manufacture 1"));
            arrayList.Add(new ValuePair(524, "Country of Manufacture 2"));
            arrayList.Add(new ValuePair(525, "Country of Manufacture 3"));
            arrayList.Add(new ValuePair(526, "Country of Manufacture 4"));
            arrayList.Add(new ValuePair(527, "Unit Quantity 1"));
            arrayList.Add(new ValuePair(528, "Unit Quantity 2"));
            arrayList.Add(new ValuePair(529, "Unit Quantity 3"));
            arrayList.Add(new ValuePair(530, "Unit Quantity 4"));
            arrayList.Add(new ValuePair(531, "Unit of Measure 1"));
            arrayList.Add(new ValuePair(532, "Unit of Measure 2"));
            arrayList.Add(new ValuePair(533, "Unit of Measure 3"));
            arrayList.Add(new ValuePair(534, "Unit of Measure 4"));
            arrayList.Add(new ValuePair(535, "Unit Value 1"));
            arrayList.Add(new ValuePair(536, "Unit Value 2"));
            arrayList.Add(new ValuePair(537, "Unit Value 3"));
            arrayList.Add(new ValuePair(538, "Unit Value 4"));
            arrayList.Add(new ValuePair(539, "Export License Number 1"));
            arrayList.Add(new ValuePair(540, "Export License Number 2"));
            arrayList.Add(new ValuePair(541, "Export License Number 3"));
            arrayList.Add(new ValuePair(542, "Export License Number 4"));
            arrayList.Add(new ValuePair(543, "License Expiration Date 1"));
            arrayList.Add(new ValuePair(544, "License Expiration Date 2"));
            arrayList.Add(new ValuePair(545, "License Expiration Date 3"));
            arrayList.Add(new ValuePair(546, "License Expiration Date 4"));
            arrayList.Add(new ValuePair(547, "ECCN1"));
            arrayList.Add(new ValuePair(548, "ECCN2"));
            arrayList.Add(new ValuePair(549, "ECCN3"));
            arrayList.Add(new ValuePair(550, "ECCN4"));
            arrayList.Add(new ValuePair(551, "License Exception Symbol 1"));
            arrayList.Add(new ValuePair(552, "License Exception Symbol 2"));
            arrayList.Add(new ValuePair(553, "License Exception Symbol 3"));
            arrayList.Add(new ValuePair(554, "License Exception Symbol 4"));
            arrayList.Add(new ValuePair(555, "Number of Pieces 1"));
            arrayList.Add(new ValuePair(556, "Number of Pieces 2"));
            arrayList.Add(new ValuePair(557, "Number of Pieces 3"));
            arrayList.Add(new ValuePair(558, "Number of Pieces 4"));
            arrayList.Add(new ValuePair(559, "Commodity Weight 1"));
            arrayList.Add(new ValuePair(560, "Commodity Weight 2"));
            arrayList.Add(new ValuePair(561, "Commodity Weight 3"));
            arrayList.Add(new ValuePair(562, "Commodity Weight 4"));
            arrayList.Add(new ValuePair(563, "Commodity Customs Value 1"));
            arrayList.Add(new ValuePair(564, "Commodity Customs Value 2"));
            arrayList.Add(new ValuePair(565, "Commodity Customs Value 3"));
            arrayList.Add(new ValuePair(566, "Commodity Customs Value 4"));
            arrayList.Add(new ValuePair(567, "Marks & Number 1"));
            arrayList.Add(new ValuePair(568, "Marks & Number 2"));
            arrayList.Add(new ValuePair(569, "Marks & Number 3"));
            arrayList.Add(new ValuePair(570, "Marks & Number 4"));
            arrayList.Add(new ValuePair(571, "Export Harmonized Code 1"));
            arrayList.Add(new ValuePair(572, "Export Harmonized Code 2"));
            arrayList.Add(new ValuePair(573, "Export Harmonized Code 3"));
            arrayList.Add(new ValuePair(574, "Export Harmonized Code 4"));
            // 575 is a single shipment-level destination country, followed by the hold-at-location
            // block 576 to 580: address, city, state, postal code and phone. The express and
            // ground lists use 645 to 648 for hold-at-location instead, with no phone entry.
            arrayList.Add(new ValuePair(575, "Country of Ultimate Destination"));
            arrayList.Add(new ValuePair(576, "HAL Address"));
            arrayList.Add(new ValuePair(577, "HAL City"));
            arrayList.Add(new ValuePair(578, "HAL State"));
            arrayList.Add(new ValuePair(579, "HAL Postal"));
            arrayList.Add(new ValuePair(580, "HAL Phone Number"));
            // Codes 581 to 599 hold dry ice and billed weight, then broker details 583 to 595
            // (account, company, contact, two address lines, city, state, postal and country code,
            // phone, ID, pager, fax), terms of sale and three ship-alert email addresses.
            arrayList.Add(new ValuePair(581, "Dry Ice Weight"));
            arrayList.Add(new ValuePair(582, "Billed Weight"));
            arrayList.Add(new ValuePair(583, "Broker Account Number"));
            arrayList.Add(new ValuePair(584, "Broker Company"));
            arrayList.Add(new ValuePair(585, "Broker Contact Name"));
            arrayList.Add(new ValuePair(586, "Broker Address 1"));
            arrayList.Add(new ValuePair(587, "Broker Address 2"));
            arrayList.Add(new ValuePair(588, "Broker City"));
            arrayList.Add(new ValuePair(589, "Broker State Code"));
            arrayList.Add(new ValuePair(590, "Broker Postal Code"));
            arrayList.Add(new ValuePair(591, "Broker Country Code"));
            arrayList.Add(new ValuePair(592, "Broker Phone Number"));
            arrayList.Add(new ValuePair(593, "Broker ID"));
            arrayList.Add(new ValuePair(594, "Broker Pager"));
            arrayList.Add(new ValuePair(595, "Broker Fax"));
            arrayList.Add(new ValuePair(596, "Terms of Sale"));
            arrayList.Add(new ValuePair(597, "Ship Alert eMail 1"));
            arrayList.Add(new ValuePair(598, "Ship Alert eMail 2"));
            arrayList.Add(new ValuePair(599, "Ship Alert eMail 3"));
            // Codes 600 to 604 are the main charge amounts: base rate, package discount,
            // surcharge, net charge and other surcharge. The next entry added is 606; this list
            // has no entry with code 605, so a stored 605 matches nothing here.
            arrayList.Add(new ValuePair(600, "Base Rate Amount"));
            arrayList.Add(new ValuePair(601, "Package Discount Amount"));
            arrayList.Add(new ValuePair(602, "Surcharge Amount"));
            arrayList.Add(new ValuePair(603, "Net Charge Amount"));
            arrayList.Add(new ValuePair(604, "Other Surcharge Amount"));

            // Codes 606 to 615 are individual surcharge amounts: carriage value, Saturday delivery
            // and pickup, dangerous goods, declared value, fuel, pickup area, delivery area, extra
            // hour and offshore. Their List counterparts are not adjacent; several appear later as
            // 626 to 631 and 638.
            arrayList.Add(new ValuePair(606, "Carriage Value Surcharge Amount"));
            arrayList.Add(new ValuePair(607, "Saturday Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(608, "Saturday Pickup Surcharge Amount"));
            arrayList.Add(new ValuePair(609, "Dangerous Goods Surcharge Amount"));
            arrayList.Add(new ValuePair(610, "Declared Value Surcharge Amount"));
            arrayList.Add(new ValuePair(611, "Fuel Surcharge Amount"));
            arrayList.Add(new ValuePair(612, "OPA/Freight Pickup Area Surcharge Amount"));
            arrayList.Add(new ValuePair(613, "ODA/Freight Delivery Area Surcharge Amount"));
            arrayList.Add(new ValuePair(614, "Extra Hour Surcharge Amount"));
            arrayList.Add(new ValuePair(615, "Offshore Surcharge Amount"));
            // Codes 616 to 622 hold the eMerge IDs, the three PCV fields, booking number and
            // origin service area; 623 to 625 are the before-Canada-tax totals, whose List
            // versions are 86 to 88 and whose Alternate versions are 131 to 133 in this same list.
            arrayList.Add(new ValuePair(616, "eMerge Ship ID"));
            arrayList.Add(new ValuePair(617, "eMerge Merchant ID"));
            arrayList.Add(new ValuePair(618, "PCV Indicator"));
            arrayList.Add(new ValuePair(619, "PCV Pieces"));
            arrayList.Add(new ValuePair(620, "PCV Surcharge"));
            arrayList.Add(new ValuePair(621, "Booking Number"));
            arrayList.Add(new ValuePair(622, "Origin Service Area"));
            arrayList.Add(new ValuePair(623, "Net Freight Charge Before Canada Taxes "));
            arrayList.Add(new ValuePair(624, "Total Surcharge Amount Before Canada Taxes "));
            arrayList.Add(new ValuePair(625, "Total Customer Handling Charge Before Canada Taxes "));

            // Codes 70 to 88 are appended only after 625, so position does not follow code order:
            // 257 entries precede this line, so code 70 sits at index 257 although its value is
            // lower than every code from 94 onward. Anything that maps a selection back must use
            // the stored code, not the index, because each list places its entries differently.
            arrayList.Add(new ValuePair(70, "Handling Charge Amount"));
            arrayList.Add(new ValuePair(72, "Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(74, "Signature Option Fee"));
            // Codes 76 to 79 separate shipment-level purchase order and invoice numbers from
            // package-level ones prefixed Pkg; 80 and 81 are the RFID/EPC number and transaction
            // ID, and 82 is the earned discount amount, whose Alternate version is 141.
            arrayList.Add(new ValuePair(76, "Purchase Order Number"));
            arrayList.Add(new ValuePair(77, "Invoice Number"));
            arrayList.Add(new ValuePair(78, "Pkg Purchase Order Number"));
            arrayList.Add(new ValuePair(79, "Pkg Invoice Number"));
            arrayList.Add(new ValuePair(80, "RFID/EPC Number"));
            arrayList.Add(new ValuePair(81, "Transaction ID"));
            arrayList.Add(new ValuePair(82, "Earned Discount Amount"));
            // The List counterparts of 70, 72 and 74 come after the whole non-list run, each with
            // a code one higher than its base entry: 70 to 71, 72 to 73, 74 to 75.
            arrayList.Add(new ValuePair(71, "List Handling Charge Amount"));
            arrayList.Add(new ValuePair(73, "List Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(75, "List Signature Option Fee"));
            // Codes 83 to 88 continue the List set: total surcharge, base charge and net charge,
            // then the three before-Canada-tax totals. The labels of 84 and 85 end with a space,
            // which matters only to code that compares label text.
            arrayList.Add(new ValuePair(83, "List Total Surcharge"));
            arrayList.Add(new ValuePair(84, "List Base Charge "));
            arrayList.Add(new ValuePair(85, "List Net Charge Amount "));
            arrayList.Add(new ValuePair(86, "List Net Freight Charge Before Canada Taxes"));
            arrayList.Add(new ValuePair(87, "List Total Surcharge Amount Before Canada Taxes"));
            arrayList.Add(new ValuePair(88, "List Total Customer Handling Charge Before Canada Taxes"));
            
            // 89 is the highest code below 94 in this list; the AHS codes 90 to 93 that
            // getExpressDocTab, both ground lists and getTDExpressDocTab include are not part of
            // the intra-country list, nor of the DIA, Mexico pitstop or India lists built from it.
            arrayList.Add(new ValuePair(89, "List Dangerous Goods/HazMat Surcharge"));
            // Codes 626 to 640 are List values: Saturday delivery and pickup, outside pickup and
            // delivery area, fuel, declared value, the three Canadian taxes, nonstandard
            // container, third party consignee, rate currency type, offshore, Europe First and
            // oversize; 641 is the dry ice surcharge amount, which has no List entry in this list.
            arrayList.Add(new ValuePair(626, "List Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(627, "List Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(628, "List Outside Pickup Area Surcharge"));
            arrayList.Add(new ValuePair(629, "List Outside Delivery Area Surcharge"));
            arrayList.Add(new ValuePair(630, "List Fuel Surcharge"));
            arrayList.Add(new ValuePair(631, "List Declared Value Surcharge"));
            arrayList.Add(new ValuePair(632, "List Goods and Services Sales Tax"));
            arrayList.Add(new ValuePair(633, "List Harmonized Sales Tax"));
            arrayList.Add(new ValuePair(634, "List Quebec Sales Tax"));
            arrayList.Add(new ValuePair(635, "List Nonstandard Container Surcharge"));
            arrayList.Add(new ValuePair(636, "List Third Party Consignee Surcharge"));
            arrayList.Add(new ValuePair(637, "List Rate Currency Type"));
            arrayList.Add(new ValuePair(638, "List Offshore Surcharge"));
            arrayList.Add(new ValuePair(639, "List Europe First Surcharge"));
            arrayList.Add(new ValuePair(640, "List Oversize Surcharge"));
            arrayList.Add(new ValuePair(641, "Dry Ice Surcharge Amount"));

            // Codes 701 to 708 form the priority alert block: the priority alert surcharge and the
            // priority alert plus surcharge, each as base, List and Alternate, then two
            // package-contents fields. The same block is appended in the express, export express
            // and TD express lists.
            arrayList.Add(new ValuePair(701, "Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(702, "List Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(703, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(704, "Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(705, "List Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(706, "Alternate Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(707, "Priority Alert Package Contents 1"));
            arrayList.Add(new ValuePair(708, "Priority Alert Package Contents 2"));

            // The VAT pair is added only when setIntraCountryTax(true) was called on this instance
            // before this method ran; with the default false neither entry exists, and a stored
            // 643 or 644 matches nothing in the returned list.
            if (intraCntryTax == true)
            {
                // With the flag set, 301 entries precede this line (257 + 19 + 17 + 8), so 643
                // lands at index 301 and 644 at 302, ahead of any Mexico entries and the
                // hold-at-location block.
                arrayList.Add(new ValuePair(643 , "IntraCountry / VAT Tax"));
                arrayList.Add(new ValuePair(644, "List Intra Country / VAT Tax"));
            }

            // The name is upper-cased before the comparison, so any mix of case matches: "mxExpMx"
            // becomes "MXEXPMX". While IntraCountryName is null, ToUpper throws
            // NullReferenceException here and no list is returned, even though most entries were
            // already added.
            if (IntraCountryName.ToUpper() == "MXEXPMX")
            {
                // 713 is the freight-to-collect flag and 720 to 722 its surcharge as base, List
                // and Alternate. getIntraIndiaDocTab adds its own 713, labelled "Freight to
                // Collect", and another 720 to 722 run, so an India list built while the name is
                // "MXEXPMX" holds each of those four codes twice, with two different labels for
                // 713.
                arrayList.Add(new ValuePair(713, "Freight to Collect Flag"));
                arrayList.Add(new ValuePair(720, "Freight to Collect Surcharge"));
                arrayList.Add(new ValuePair(721, "List Freight to Collect Surcharge"));
                arrayList.Add(new ValuePair(722, "Alternate Freight to Collect Surcharge"));
            }

            // The hold-at-location surcharge triple and the dangerous goods entries are added
            // unconditionally after the optional ones, so their position shifts with the two
            // settings: with neither, 746 sits at index 301; with both the tax pair and the Mexico
            // entries, it moves to 307.
            arrayList.Add(new ValuePair(746, "Hold at Location Surcharge"));
            arrayList.Add(new ValuePair(747, "List Hold at Location Surcharge"));
            arrayList.Add(new ValuePair(748, "Alternate Hold at Location Surcharge"));
            // Codes 749 to 754 order the dangerous-goods surcharges by variant first and goods
            // type second: 749 and 750 are the base FDG and LDG charges, 751 and 752 their List
            // values and 753 and 754 their Alternate values, unlike 746 to 748, which give one
            // charge its three variants in a row.
            arrayList.Add(new ValuePair(749, "Fully Regulated Dangerous Goods (FDG) Surcharge"));
            arrayList.Add(new ValuePair(750, "Limited Quantities Dangerous Goods (LDG) Surcharge"));
            arrayList.Add(new ValuePair(751, "List Fully Regulated Dangerous Goods (FDG) Surcharge"));
            arrayList.Add(new ValuePair(752, "List Limited Quantities Dangerous Goods (LDG) Surcharge"));
            arrayList.Add(new ValuePair(753, "Alternate Fully Regulated Dangerous Goods (FDG) Surcharge"));
            arrayList.Add(new ValuePair(754, "Alternate Limited Quantities Dangerous Goods (LDG) Surcharge"));
          
            // Returns the newly built list; getDIADocTabFields and getIntraIndiaDocTab append to
            // this same object rather than copying it, which is safe because no other caller holds
            // a reference to it.
            return arrayList;
        }
        /// <summary>
        /// Builds the express list. It reads no instance state, so every call returns the same
        /// codes and labels in the same order. Codes below 157 largely match the intra-country
        /// list, but from 501 the numbering is its own: 504 here is COD Collect Amount and 507
        /// Billed Weight, where the intra-country list uses those codes for tax numbers and master
        /// form code.
        /// </summary>
        public ArrayList getExpressDocTab()
        {
            ArrayList arrayList = new ArrayList();
            // The shared opening run 0 to 69 is identical to the intra-country list; the
            // differences between the lists start with where 82 is placed and with the codes from
            // 501.
            arrayList.Add(new ValuePair(0, "-- none --"));
            arrayList.Add(new ValuePair(1, "Custom Doc Tab Field 1 - Tag 581"));
            arrayList.Add(new ValuePair(2, "Custom Doc Tab Field 2 - Tag 582"));
            arrayList.Add(new ValuePair(3, "Custom Doc Tab Field 3 - Tag 583"));
            arrayList.Add(new ValuePair(4, "Custom Doc Tab Field 4 - Tag 584"));
            arrayList.Add(new ValuePair(5, "Custom Doc Tab Field 5 - Tag 585"));
            arrayList.Add(new ValuePair(6, "Custom Doc Tab Field 6 - Tag 586"));
            arrayList.Add(new ValuePair(7, "Custom Doc Tab Field 7 - Tag 587"));
            arrayList.Add(new ValuePair(8, "Custom Doc Tab Field 8 - Tag 588"));
            arrayList.Add(new ValuePair(9, "Custom Doc Tab Field 9 - Tag 589"));
            arrayList.Add(new ValuePair(10, "Custom Doc Tab Field 10 - Tag 590"));
            arrayList.Add(new ValuePair(11, "Custom Doc Tab Field 11 - Tag 591"));
            arrayList.Add(new ValuePair(12, "Custom Doc Tab Field 12 - Tag 592"));
            arrayList.Add(new ValuePair(13, "Customer Meter Number"));
            arrayList.Add(new ValuePair(14, "Customer Account Number"));
            arrayList.Add(new ValuePair(15, "Customer Contact Name"));
            arrayList.Add(new ValuePair(16, "Customer Name"));
            arrayList.Add(new ValuePair(17, "Customer Address Line 1"));
            arrayList.Add(new ValuePair(18, "Customer Address Line 2"));
            arrayList.Add(new ValuePair(19, "Customer City Name"));
            arrayList.Add(new ValuePair(20, "Customer State Code"));
            arrayList.Add(new ValuePair(21, "Customer Postal Code"));
            arrayList.Add(new ValuePair(22, "Customer Phone Number"));
            arrayList.Add(new ValuePair(23, "Customer Fax Number"));
            arrayList.Add(new ValuePair(24, "Customer Pager Number"));
            arrayList.Add(new ValuePair(25, "Customer eMail"));
            arrayList.Add(new ValuePair(26, "Customer Origin Country Code"));
            arrayList.Add(new ValuePair(27, "Customer Origin Service Code"));
            arrayList.Add(new ValuePair(28, "Customer Origin Postal Code"));
            arrayList.Add(new ValuePair(29, "Customer Software Version"));
            arrayList.Add(new ValuePair(30, "Customer Insight ID"));
            arrayList.Add(new ValuePair(31, "Sender Company"));
            arrayList.Add(new ValuePair(32, "Sender Contact Name"));
            arrayList.Add(new ValuePair(33, "Sender Department"));
            arrayList.Add(new ValuePair(34, "Sender Address Line 1"));
            arrayList.Add(new ValuePair(35, "Sender Address Line 2"));
            arrayList.Add(new ValuePair(36, "Sender City"));
            arrayList.Add(new ValuePair(37, "Sender State Code"));
            arrayList.Add(new ValuePair(38, "Sender Postal Code"));
            arrayList.Add(new ValuePair(39, "Sender Country Code"));
            arrayList.Add(new ValuePair(40, "Sender Phone Number"));
            arrayList.Add(new ValuePair(41, "Sender eMail"));
            arrayList.Add(new ValuePair(42, "Sender Pager Number"));
            arrayList.Add(new ValuePair(43, "Sender Fax Number"));
            arrayList.Add(new ValuePair(44, "Sender Account Number"));
            arrayList.Add(new ValuePair(45, "Recipient Company"));
            arrayList.Add(new ValuePair(46, "Recipient Contact Name"));
            arrayList.Add(new ValuePair(47, "Recipient Department"));
            arrayList.Add(new ValuePair(48, "Recipient Address Line 1"));
            arrayList.Add(new ValuePair(49, "Recipient Address Line 2"));
            arrayList.Add(new ValuePair(50, "Recipient City"));
            arrayList.Add(new ValuePair(51, "Recipient State Code"));
            arrayList.Add(new ValuePair(52, "Recipient Postal Code"));
            arrayList.Add(new ValuePair(53, "Recipient Country Code"));
            arrayList.Add(new ValuePair(54, "Recipient Phone Number"));
            arrayList.Add(new ValuePair(55, "Reference Information / Description"));
            arrayList.Add(new ValuePair(56, "Total Packages"));
            arrayList.Add(new ValuePair(57, "Payor Account Number / Bill Account Number"));
            arrayList.Add(new ValuePair(58, "Ship Date & Time"));
            arrayList.Add(new ValuePair(59, "Meter Number"));
            arrayList.Add(new ValuePair(60, "Tracking Number"));
            arrayList.Add(new ValuePair(61, "Service Type"));
            arrayList.Add(new ValuePair(62, "Declared Value"));
            arrayList.Add(new ValuePair(63, "Ship Weight / Package Weight"));
            arrayList.Add(new ValuePair(64, "Packages Length"));
            arrayList.Add(new ValuePair(65, "Package Width"));
            arrayList.Add(new ValuePair(66, "Package Height"));
            arrayList.Add(new ValuePair(67, "Dim Weight"));
            arrayList.Add(new ValuePair(68, "Weight Unit"));
            arrayList.Add(new ValuePair(69, "Package Sequence"));
            // 82 Earned Discount Amount is placed directly after 69 here, whereas the
            // intra-country list adds it among 70 to 81, so the same code sits at a different
            // index in the two lists.
            arrayList.Add(new ValuePair(82, "Earned Discount Amount"));

            #region Alternate Fields
            // Same alternate-rate block 94 to 156 as in the intra-country list, with identical
            // labels, so an Alternate code chosen in one list names the same field in the other.
            arrayList.Add(new ValuePair(94, "Alternate Base Rate"));
            arrayList.Add(new ValuePair(95, "Alternate Discount"));
            arrayList.Add(new ValuePair(96, "Alternate Total Surcharge"));
            arrayList.Add(new ValuePair(97, "Alternate Net Charge"));
            arrayList.Add(new ValuePair(98, "Alternate Fuel Surcharge"));
            arrayList.Add(new ValuePair(99, "Alternate Declared Value Surcharge"));
            arrayList.Add(new ValuePair(100, "Alternate Minimum Package Charge"));
            arrayList.Add(new ValuePair(101, "Alternate ODA Surcharge"));
            arrayList.Add(new ValuePair(102, "Alternate Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(103, "Alternate Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(104, "Alternate Dangerous Goods Surcharge"));
            arrayList.Add(new ValuePair(105, "Alternate Residential Delivery Surcharge"));
            arrayList.Add(new ValuePair(106, "Alternate COD Surcharge"));
            arrayList.Add(new ValuePair(107, "Alternate OPA Surcharge"));
            arrayList.Add(new ValuePair(108, "Alternate Inside Pickup Surcharge"));
            arrayList.Add(new ValuePair(109, "Alternate Inside Delivery Surcharge"));
            arrayList.Add(new ValuePair(110, "Alternate Delivery Area Surcharge"));
            // As in the intra-country list, code 111 shares its label with code 703 added at the
            // end of this method, so two entries read the same text.
            arrayList.Add(new ValuePair(111, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(112, "Alternate Rate Return Code"));
            arrayList.Add(new ValuePair(113, "Alternate Rate Currency Code"));
            arrayList.Add(new ValuePair(114, "Alternate Handling Charges"));
            arrayList.Add(new ValuePair(115, "Alternate Total Customer Handling Charge"));
            arrayList.Add(new ValuePair(116, "Alternate NSC Surcharge"));
            arrayList.Add(new ValuePair(117, "Alternate Offshore Surcharge"));
            arrayList.Add(new ValuePair(118, "Alternate Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(119, "Alternate Dry Ice Surcharge"));
            arrayList.Add(new ValuePair(120, "Alternate Email Label Surcharge"));
            arrayList.Add(new ValuePair(121, "Alternate Print Return Label Surcharge"));
            arrayList.Add(new ValuePair(122, "Alternate TPC Surcharge"));
            arrayList.Add(new ValuePair(123, "Alternate Europe First Surcharge"));
            arrayList.Add(new ValuePair(124, "Alternate Residential Rural Surcharge"));
            arrayList.Add(new ValuePair(125, "Alternate Date Certain Delivery Surcharge"));
            arrayList.Add(new ValuePair(126, "Alternate Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(127, "Alternate Evening Delivery Surcharge"));
            arrayList.Add(new ValuePair(128, "Alternate GST"));
            arrayList.Add(new ValuePair(129, "Alternate QST"));
            arrayList.Add(new ValuePair(130, "Alternate HST"));
            arrayList.Add(new ValuePair(131, "Alternate Net Freight Charge Before CA Taxes"));
            arrayList.Add(new ValuePair(132, "Alternate Total Surcharge Before CA Taxes"));
            arrayList.Add(new ValuePair(133, "Alternate Total Customer Handling Before CA Taxes"));
            arrayList.Add(new ValuePair(134, "Alternate Mexico IVA Tax"));
            arrayList.Add(new ValuePair(135, "Alternate NonMachinable Surcharge"));
            arrayList.Add(new ValuePair(136, "Alternate Delivery and Returns Surcharge"));
            arrayList.Add(new ValuePair(137, "Alternate Signature Svc Surcharge"));
            arrayList.Add(new ValuePair(138, "Alternate Dynamic Surcharge Code"));
            arrayList.Add(new ValuePair(139, "Alternate Dynamic Surcharge Value"));
            arrayList.Add(new ValuePair(140, "Alternate Bonus Discount"));
            arrayList.Add(new ValuePair(141, "Alternate Earned Discount"));
            arrayList.Add(new ValuePair(142, "Bonus Discount"));
            arrayList.Add(new ValuePair(143, "Peak Surcharge"));
            arrayList.Add(new ValuePair(144, "List Peak Surcharge"));
            arrayList.Add(new ValuePair(145, "Alternate Peak Surcharge"));
            arrayList.Add(new ValuePair(146, "Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(147, "List Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(148, "Alternate Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(149, "Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(150, "List Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(151, "Alternate Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(152, "Alternate Additional Handling Surcharge Type"));
            arrayList.Add(new ValuePair(153, "Peak Oversize Charge"));
            arrayList.Add(new ValuePair(154, "List Peak Oversize Charge"));
            arrayList.Add(new ValuePair(155, "Alternate Peak Oversize Charge"));
            arrayList.Add(new ValuePair(156, "Alternate Oversize Surcharge"));
            #endregion
            // Express-specific codes start at 501 with form code, master tracking and form codes,
            // COD collect amount, location codes and billed weight, then jump from 507 to 512;
            // this list has no entries for 508 to 511.
            arrayList.Add(new ValuePair(501, "Form Code"));
            arrayList.Add(new ValuePair(502, "Master Tracking Number"));
            arrayList.Add(new ValuePair(503, "Master Form Code"));
            arrayList.Add(new ValuePair(504, "COD Collect Amount"));
            arrayList.Add(new ValuePair(505, "Origin Location Code"));
            arrayList.Add(new ValuePair(506, "Destination Location Code"));
            arrayList.Add(new ValuePair(507, "Billed Weight"));
            // Codes 512 to 519 carry delivery date and day, dry ice weight, three ship-alert email
            // addresses and the two eMerge IDs; in the intra-country list the eMerge IDs are 616
            // and 617 and the emails 597 to 599.
            arrayList.Add(new ValuePair(512, "Delivery Date"));
            arrayList.Add(new ValuePair(513, "Delivery Day"));
            arrayList.Add(new ValuePair(514, "Dry Ice Weight"));
            arrayList.Add(new ValuePair(515, "Ship Alert eMail 1"));
            arrayList.Add(new ValuePair(516, "Ship Alert eMail 2"));
            arrayList.Add(new ValuePair(517, "Ship Alert eMail 3"));
            arrayList.Add(new ValuePair(518, "eMerge Ship ID"));
            arrayList.Add(new ValuePair(519, "eMerge Merchant ID"));

            #region COD Return Label Fields
            // Ten consecutive codes describe the COD return label: tracking number and form code,
            // then name, company, two address lines, city, state, postal code and phone. In the
            // intra-country list the same codes 520 to 529 are commodity fields, another case
            // where a code means nothing outside its own list.
            arrayList.Add(new ValuePair(520, "COD Return Tracking Number"));
            arrayList.Add(new ValuePair(521, "COD Return Form Code"));
            arrayList.Add(new ValuePair(522, "COD Return Name"));
            arrayList.Add(new ValuePair(523, "COD Return Company Name"));
            arrayList.Add(new ValuePair(524, "COD Return Address 1"));
            arrayList.Add(new ValuePair(525, "COD Return Address 2"));
            arrayList.Add(new ValuePair(526, "COD Return City"));
            arrayList.Add(new ValuePair(527, "COD Return State Code"));
            arrayList.Add(new ValuePair(528, "COD Return Postal Code"));
            arrayList.Add(new ValuePair(529, "COD Return Phone Number"));
            #endregion

            // Codes 530 to 548 are express charge amounts: base rate, package discount, surcharge
            // and net charge, rebate, then individual surcharges including Alaska, Hawaii, COD,
            // residential, inside pickup, Sunday delivery, priority alert and extra hour.
            arrayList.Add(new ValuePair(530, "Base Rate Amount"));
            arrayList.Add(new ValuePair(531, "Package Discount Amount"));
            arrayList.Add(new ValuePair(532, "Surcharge Amount"));
            arrayList.Add(new ValuePair(533, "Net Charge Amount"));
            arrayList.Add(new ValuePair(534, "Rebate Amount"));
            arrayList.Add(new ValuePair(535, "Alaska Surcharge Amount"));
            arrayList.Add(new ValuePair(536, "Hawaii Surcharge Amount"));
            arrayList.Add(new ValuePair(537, "Declared Value Surcharge Amount"));
            arrayList.Add(new ValuePair(538, "Saturday Pickup Surcharge Amount"));
            arrayList.Add(new ValuePair(539, "Dangerous Goods Surcharge Amount"));
            arrayList.Add(new ValuePair(540, "Fuel Surcharge Amount"));
            arrayList.Add(new ValuePair(541, "COD Surcharge Amount"));
            arrayList.Add(new ValuePair(542, "Residential Surcharge Amount"));
            arrayList.Add(new ValuePair(543, "OPA/Freight Pickup Area Surcharge Amount"));
            arrayList.Add(new ValuePair(544, "ODA/Freight Delivery Area Surcharge Amount"));
            arrayList.Add(new ValuePair(545, "Inside Pickup Surcharge Amount"));
            arrayList.Add(new ValuePair(546, "Sunday Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(547, "Priority Alert Surcharge Amount"));
            arrayList.Add(new ValuePair(548, "Extra Hour Surcharge Amount"));
            
            // 568 Delivery Area Surcharge Amount is appended alone after 548; the SmartPost list
            // uses the same code and label, and its List value here is 561.
            arrayList.Add(new ValuePair(568, "Delivery Area Surcharge Amount"));            


            // Only 70 and 72 of the handling-charge run are added at this point; 74 and the
            // package-level order and invoice numbers follow after the List surcharges, and the
            // List versions 71, 73 and 75 come later still.
            arrayList.Add(new ValuePair(70, "Handling Charge Amount"));
            arrayList.Add(new ValuePair(72, "Total Customer Charge Amount"));            
            // Codes 549 to 564 are List surcharge amounts, skipping 551; each mirrors a base
            // charge from the 530s or 568, for example 561 List Delivery Area for 568 and 558 and
            // 559 the List Alaska and Hawaii values for 535 and 536.
            arrayList.Add(new ValuePair(549, "List Declared Value Surcharge Amount"));
            arrayList.Add(new ValuePair(550, "List Fuel Surcharge Amount"));
            arrayList.Add(new ValuePair(552, "List Inside Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(553, "List Inside Pickup Surcharge Amount"));
            arrayList.Add(new ValuePair(554, "List Priority Alert Surcharge Amount"));
            arrayList.Add(new ValuePair(555, "List Residential Surcharge Amount"));
            arrayList.Add(new ValuePair(556, "List COD Surcharge Amount"));
            arrayList.Add(new ValuePair(557, "List Saturday Pickup Surcharge Amount"));
            arrayList.Add(new ValuePair(558, "List Alaska Surcharge Amount"));
            arrayList.Add(new ValuePair(559, "List Hawaii Surcharge Amount"));
            arrayList.Add(new ValuePair(560, "List Surcharge Amount"));
            arrayList.Add(new ValuePair(561, "List Delivery Area Surcharge Amount"));
            arrayList.Add(new ValuePair(562, "List Saturday Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(563, "List OPA Surcharge Amount"));
            arrayList.Add(new ValuePair(564, "List ODA Surcharge Amount"));

            // 565 here is the courtesy effective discount amount; in the intra-country list 565 is
            // Commodity Customs Value 3.
            arrayList.Add(new ValuePair(565, "Courtesy Effective Discount Amount"));
            arrayList.Add(new ValuePair(74, "Signature Option Fee"));
            arrayList.Add(new ValuePair(76, "Purchase Order Number"));
            arrayList.Add(new ValuePair(77, "Invoice Number"));
            arrayList.Add(new ValuePair(78, "Pkg Purchase Order Number"));
            arrayList.Add(new ValuePair(79, "Pkg Invoice Number"));
            // 622 Origin Service Area is inserted between 79 and 80 with the same code and label
            // as in the intra-country, export express and TD express lists.
            arrayList.Add(new ValuePair(622, "Origin Service Area"));
            arrayList.Add(new ValuePair(80, "RFID/EPC Number"));
            arrayList.Add(new ValuePair(81, "Transaction ID"));             
            // The List counterparts follow the same rule as in the intra-country list, one code
            // above the base entry for 71, 73 and 75, then 83 to 89.
            arrayList.Add(new ValuePair(71, "List Handling Charge Amount"));
            arrayList.Add(new ValuePair(73, "List Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(75, "List Signature Option Fee"));
            arrayList.Add(new ValuePair(83, "List Total Surcharge"));
            arrayList.Add(new ValuePair(84, "List Base Charge "));
            arrayList.Add(new ValuePair(85, "List Net Charge Amount "));
            arrayList.Add(new ValuePair(86, "List Net Freight Charge Before Canada Taxes"));
            arrayList.Add(new ValuePair(87, "List Total Surcharge Amount Before Canada Taxes"));
            arrayList.Add(new ValuePair(88, "List Total Customer Handling Charge Before Canada Taxes"));            
            arrayList.Add(new ValuePair(89, "List Dangerous Goods/HazMat Surcharge"));

            // Codes 90 to 93 are the AHS surcharge type and amount, each in base and List form,
            // added as type, List type, amount, List amount. The alternate AHS values are 118 and
            // 152 in the block above.
            arrayList.Add(new ValuePair(90, "AHS Surcharge Type"));            
            arrayList.Add(new ValuePair(91, "List AHS Surcharge Type"));           
            arrayList.Add(new ValuePair(92, "AHS Surcharge Amount"));            
            arrayList.Add(new ValuePair(93, "List AHS Surcharge Amount"));           

            // Dry ice surcharge 641 and its List value 642; the Alternate value is 119.
            arrayList.Add(new ValuePair(641, "Dry Ice Surcharge Amount"));
            arrayList.Add(new ValuePair(642, "List Dry Ice Surcharge Amount"));

            #region HAL Fields
            // Hold-at-location here uses 645 to 648 with no phone entry, while the intra-country,
            // export express and TD express lists use 576 to 580; in the export express list 645
            // and 646 are ITAR fields instead.
            arrayList.Add(new ValuePair(645, "HAL Address Line 1"));
            arrayList.Add(new ValuePair(646, "HAL City"));
            arrayList.Add(new ValuePair(647, "HAL State"));
            arrayList.Add(new ValuePair(648, "HAL Postal"));
            #endregion

            #region Priority Alert Fields
            // The priority alert block 701 to 708 is identical to the one in the intra-country
            // list.
            arrayList.Add(new ValuePair(701, "Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(702, "List Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(703, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(704, "Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(705, "List Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(706, "Alternate Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(707, "Priority Alert Package Contents 1"));
            arrayList.Add(new ValuePair(708, "Priority Alert Package Contents 2"));
            #endregion

            #region Alcohol Recipient Type Fields
            // 756 and 757 are the two alcohol fields here and in the ground list; in the export
            // express list the same codes mean the FICE surcharge and its List value.
            arrayList.Add(new ValuePair(756, "Alcohol Recipient Type"));
            #endregion

            #region Alcohol Shipment Label Indicator Fields
            arrayList.Add(new ValuePair(757, "Alcohol Shipment Label Indicator"));
            #endregion

            #region AHS Freight Fields
            // 3121 is the largest code in any list of this class, so codes are not bounded by the
            // 0 to 765 range the other entries use; the same code and label appear in the export
            // express and TD express lists.
            arrayList.Add(new ValuePair(3121, "AHS Freight"));
            #endregion

            //Pharmacy Delivery Indicator-Doc Tab Value
            arrayList.Add(new ValuePair(755, "Pharmacy Delivery Indicator"));

            // 755 Pharmacy Delivery Indicator is added last, after 3121, so the final entries
            // again run out of numeric order.
            return arrayList;
        }

        /// <summary>
        /// Builds the ground list. Like the express list it reads no instance state. After the
        /// shared codes and the alternate block it uses its own 501 to 556 numbering, then adds
        /// hold-at-location, customs processing type, the alcohol fields and the ancillary fee
        /// entries 760 to 765, which appear in no other list.
        /// </summary>
        public ArrayList getGroundDocTab()
        {
            ArrayList arrayList = new ArrayList();
            // Same opening codes 0 to 69 as the other lists; the ground-specific numbering begins
            // at 501.
            arrayList.Add(new ValuePair(0, "-- none --"));
            arrayList.Add(new ValuePair(1, "Custom Doc Tab Field 1 - Tag 581"));
            arrayList.Add(new ValuePair(2, "Custom Doc Tab Field 2 - Tag 582"));
            arrayList.Add(new ValuePair(3, "Custom Doc Tab Field 3 - Tag 583"));
            arrayList.Add(new ValuePair(4, "Custom Doc Tab Field 4 - Tag 584"));
            arrayList.Add(new ValuePair(5, "Custom Doc Tab Field 5 - Tag 585"));
            arrayList.Add(new ValuePair(6, "Custom Doc Tab Field 6 - Tag 586"));
            arrayList.Add(new ValuePair(7, "Custom Doc Tab Field 7 - Tag 587"));
            arrayList.Add(new ValuePair(8, "Custom Doc Tab Field 8 - Tag 588"));
            arrayList.Add(new ValuePair(9, "Custom Doc Tab Field 9 - Tag 589"));
            arrayList.Add(new ValuePair(10, "Custom Doc Tab Field 10 - Tag 590"));
            arrayList.Add(new ValuePair(11, "Custom Doc Tab Field 11 - Tag 591"));
            arrayList.Add(new ValuePair(12, "Custom Doc Tab Field 12 - Tag 592"));
            arrayList.Add(new ValuePair(13, "Customer Meter Number"));
            arrayList.Add(new ValuePair(14, "Customer Account Number"));
            arrayList.Add(new ValuePair(15, "Customer Contact Name"));
            arrayList.Add(new ValuePair(16, "Customer Name"));
            arrayList.Add(new ValuePair(17, "Customer Address Line 1"));
            arrayList.Add(new ValuePair(18, "Customer Address Line 2"));
            arrayList.Add(new ValuePair(19, "Customer City Name"));
            arrayList.Add(new ValuePair(20, "Customer State Code"));
            arrayList.Add(new ValuePair(21, "Customer Postal Code"));
            arrayList.Add(new ValuePair(22, "Customer Phone Number"));
            arrayList.Add(new ValuePair(23, "Customer Fax Number"));
            arrayList.Add(new ValuePair(24, "Customer Pager Number"));
            arrayList.Add(new ValuePair(25, "Customer eMail"));
            arrayList.Add(new ValuePair(26, "Customer Origin Country Code"));
            arrayList.Add(new ValuePair(27, "Customer Origin Service Code"));
            arrayList.Add(new ValuePair(28, "Customer Origin Postal Code"));
            arrayList.Add(new ValuePair(29, "Customer Software Version"));
            arrayList.Add(new ValuePair(30, "Customer Insight ID"));
            arrayList.Add(new ValuePair(31, "Sender Company"));
            arrayList.Add(new ValuePair(32, "Sender Contact Name"));
            arrayList.Add(new ValuePair(33, "Sender Department"));
            arrayList.Add(new ValuePair(34, "Sender Address Line 1"));
            arrayList.Add(new ValuePair(35, "Sender Address Line 2"));
            arrayList.Add(new ValuePair(36, "Sender City"));
            arrayList.Add(new ValuePair(37, "Sender State Code"));
            arrayList.Add(new ValuePair(38, "Sender Postal Code"));
            arrayList.Add(new ValuePair(39, "Sender Country Code"));
            arrayList.Add(new ValuePair(40, "Sender Phone Number"));
            arrayList.Add(new ValuePair(41, "Sender eMail"));
            arrayList.Add(new ValuePair(42, "Sender Pager Number"));
            arrayList.Add(new ValuePair(43, "Sender Fax Number"));
            arrayList.Add(new ValuePair(44, "Sender Account Number"));
            arrayList.Add(new ValuePair(45, "Recipient Company"));
            arrayList.Add(new ValuePair(46, "Recipient Contact Name"));
            arrayList.Add(new ValuePair(47, "Recipient Department"));
            arrayList.Add(new ValuePair(48, "Recipient Address Line 1"));
            arrayList.Add(new ValuePair(49, "Recipient Address Line 2"));
            arrayList.Add(new ValuePair(50, "Recipient City"));
            arrayList.Add(new ValuePair(51, "Recipient State Code"));
            arrayList.Add(new ValuePair(52, "Recipient Postal Code"));
            arrayList.Add(new ValuePair(53, "Recipient Country Code"));
            arrayList.Add(new ValuePair(54, "Recipient Phone Number"));
            arrayList.Add(new ValuePair(55, "Reference Information / Description"));
            arrayList.Add(new ValuePair(56, "Total Packages"));
            arrayList.Add(new ValuePair(57, "Payor Account Number / Bill Account Number"));
            arrayList.Add(new ValuePair(58, "Ship Date & Time"));
            arrayList.Add(new ValuePair(59, "Meter Number"));
            arrayList.Add(new ValuePair(60, "Tracking Number"));
            arrayList.Add(new ValuePair(61, "Service Type"));
            arrayList.Add(new ValuePair(62, "Declared Value"));
            arrayList.Add(new ValuePair(63, "Ship Weight / Package Weight"));
            arrayList.Add(new ValuePair(64, "Packages Length"));
            arrayList.Add(new ValuePair(65, "Package Width"));
            arrayList.Add(new ValuePair(66, "Package Height"));
            arrayList.Add(new ValuePair(67, "Dim Weight"));
            arrayList.Add(new ValuePair(68, "Weight Unit"));
            arrayList.Add(new ValuePair(69, "Package Sequence"));
            // 82 follows 69 directly, as in the express list.
            arrayList.Add(new ValuePair(82, "Earned Discount Amount"));

            #region Alternate Fields
            // Full alternate-rate block, identical to the one in the intra-country and express
            // lists.
            arrayList.Add(new ValuePair(94, "Alternate Base Rate"));
            arrayList.Add(new ValuePair(95, "Alternate Discount"));
            arrayList.Add(new ValuePair(96, "Alternate Total Surcharge"));
            arrayList.Add(new ValuePair(97, "Alternate Net Charge"));
            arrayList.Add(new ValuePair(98, "Alternate Fuel Surcharge"));
            arrayList.Add(new ValuePair(99, "Alternate Declared Value Surcharge"));
            arrayList.Add(new ValuePair(100, "Alternate Minimum Package Charge"));
            arrayList.Add(new ValuePair(101, "Alternate ODA Surcharge"));
            arrayList.Add(new ValuePair(102, "Alternate Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(103, "Alternate Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(104, "Alternate Dangerous Goods Surcharge"));
            arrayList.Add(new ValuePair(105, "Alternate Residential Delivery Surcharge"));
            arrayList.Add(new ValuePair(106, "Alternate COD Surcharge"));
            arrayList.Add(new ValuePair(107, "Alternate OPA Surcharge"));
            arrayList.Add(new ValuePair(108, "Alternate Inside Pickup Surcharge"));
            arrayList.Add(new ValuePair(109, "Alternate Inside Delivery Surcharge"));
            arrayList.Add(new ValuePair(110, "Alternate Delivery Area Surcharge"));
            arrayList.Add(new ValuePair(111, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(112, "Alternate Rate Return Code"));
            arrayList.Add(new ValuePair(113, "Alternate Rate Currency Code"));
            arrayList.Add(new ValuePair(114, "Alternate Handling Charges"));
            arrayList.Add(new ValuePair(115, "Alternate Total Customer Handling Charge"));
            arrayList.Add(new ValuePair(116, "Alternate NSC Surcharge"));
            arrayList.Add(new ValuePair(117, "Alternate Offshore Surcharge"));
            arrayList.Add(new ValuePair(118, "Alternate Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(119, "Alternate Dry Ice Surcharge"));
            arrayList.Add(new ValuePair(120, "Alternate Email Label Surcharge"));
            arrayList.Add(new ValuePair(121, "Alternate Print Return Label Surcharge"));
            arrayList.Add(new ValuePair(122, "Alternate TPC Surcharge"));
            arrayList.Add(new ValuePair(123, "Alternate Europe First Surcharge"));
            arrayList.Add(new ValuePair(124, "Alternate Residential Rural Surcharge"));
            arrayList.Add(new ValuePair(125, "Alternate Date Certain Delivery Surcharge"));
            arrayList.Add(new ValuePair(126, "Alternate Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(127, "Alternate Evening Delivery Surcharge"));
            arrayList.Add(new ValuePair(128, "Alternate GST"));
            arrayList.Add(new ValuePair(129, "Alternate QST"));
            arrayList.Add(new ValuePair(130, "Alternate HST"));
            arrayList.Add(new ValuePair(131, "Alternate Net Freight Charge Before CA Taxes"));
            arrayList.Add(new ValuePair(132, "Alternate Total Surcharge Before CA Taxes"));
            arrayList.Add(new ValuePair(133, "Alternate Total Customer Handling Before CA Taxes"));
            arrayList.Add(new ValuePair(134, "Alternate Mexico IVA Tax"));
            arrayList.Add(new ValuePair(135, "Alternate NonMachinable Surcharge"));
            arrayList.Add(new ValuePair(136, "Alternate Delivery and Returns Surcharge"));
            arrayList.Add(new ValuePair(137, "Alternate Signature Svc Surcharge"));
            arrayList.Add(new ValuePair(138, "Alternate Dynamic Surcharge Code"));
            arrayList.Add(new ValuePair(139, "Alternate Dynamic Surcharge Value"));
            arrayList.Add(new ValuePair(140, "Alternate Bonus Discount"));
            arrayList.Add(new ValuePair(141, "Alternate Earned Discount"));
            arrayList.Add(new ValuePair(142, "Bonus Discount"));
            arrayList.Add(new ValuePair(143, "Peak Surcharge"));
            arrayList.Add(new ValuePair(144, "List Peak Surcharge"));
            arrayList.Add(new ValuePair(145, "Alternate Peak Surcharge"));
            arrayList.Add(new ValuePair(146, "Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(147, "List Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(148, "Alternate Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(149, "Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(150, "List Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(151, "Alternate Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(152, "Alternate Additional Handling Surcharge Type"));
            arrayList.Add(new ValuePair(153, "Peak Oversize Charge"));
            arrayList.Add(new ValuePair(154, "List Peak Oversize Charge"));
            arrayList.Add(new ValuePair(155, "Alternate Peak Oversize Charge"));
            arrayList.Add(new ValuePair(156, "Alternate Oversize Surcharge"));
            #endregion
            // Ground codes 501 to 526 run without gaps: account number, tax numbers, COD amount
            // and collection type, home delivery type, date and phone, ship alert message, email
            // and fax, reference numbers, currency, terms of sale, destination and origin
            // countries and the package description.
            arrayList.Add(new ValuePair(501, "Ground Account Number"));
            arrayList.Add(new ValuePair(502, "Sender IRS / EIN Number"));
            arrayList.Add(new ValuePair(503, "Recipient IRS / EIN Number"));
            arrayList.Add(new ValuePair(504, "COD Collect Amount"));
            arrayList.Add(new ValuePair(505, "COD/ECOD Collection Type"));
            arrayList.Add(new ValuePair(506, "Home Delivery Type"));
            arrayList.Add(new ValuePair(507, "Home Delivery Date"));
            arrayList.Add(new ValuePair(508, "Home Delivery Phone Number"));
            arrayList.Add(new ValuePair(509, "Ship Alert Optional Message"));
            arrayList.Add(new ValuePair(510, "Ship Alert eMail"));
            arrayList.Add(new ValuePair(511, "Ship Alert Fax"));
            // 512 and 514 carry the labels "Purchase Order Number" and "Invoice Number", which
            // codes 76 and 77 repeat later in this list, so two entries show each of these texts
            // and only the code tells them apart.
            arrayList.Add(new ValuePair(512, "Purchase Order Number"));
            arrayList.Add(new ValuePair(513, "Sender Reference Number"));
            arrayList.Add(new ValuePair(514, "Invoice Number"));
            arrayList.Add(new ValuePair(515, "Currency Type"));
            arrayList.Add(new ValuePair(516, "Terms of Sale"));
            arrayList.Add(new ValuePair(517, "Country of Ultimate Destination"));
            arrayList.Add(new ValuePair(518, "Package Description"));
            arrayList.Add(new ValuePair(519, "Country of Origin"));
            // Codes 520 to 526 are ground charge totals: base rate, total surcharge, total
            // discount, total rebate, net charge, total customs value and declared value
            // surcharge.
            arrayList.Add(new ValuePair(520, "Base Rate Amount"));
            arrayList.Add(new ValuePair(521, "Total Surcharge Amount"));
            arrayList.Add(new ValuePair(522, "Total Discount Amount"));
            arrayList.Add(new ValuePair(523, "Total Rebate Amount"));
            arrayList.Add(new ValuePair(524, "Net Charge Amount"));
            arrayList.Add(new ValuePair(525, "Total Customs Value"));
            arrayList.Add(new ValuePair(526, "Declared Value Surcharge"));
            // After 526 the list continues with 529 and 530; codes 527, 528 and 531 have no entry
            // in the ground list.
            arrayList.Add(new ValuePair(529, "Dangerous Goods Surcharge"));
            arrayList.Add(new ValuePair(530, "COD Surcharge"));
            // The shared AHS amount code 92 is inserted between 530 and 532, so the ground list
            // uses the same AHS code as the express list rather than a ground-specific one.
            arrayList.Add(new ValuePair(92, "AHS Surcharge Amount"));
            arrayList.Add(new ValuePair(532, "Pre Delivery Notification Surcharge"));
            arrayList.Add(new ValuePair(533, "Evening Delivery Surcharge"));
            arrayList.Add(new ValuePair(534, "Date Certain Delivery Surcharge"));
            arrayList.Add(new ValuePair(535, "Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(536, "Signature Service Surcharge"));
            arrayList.Add(new ValuePair(537, "Residential Surcharge"));

            // Only 70 and 72 of the handling-charge trio appear here; 74 Signature Option Fee is
            // not in the ground list, while its List counterpart 75 is added later.
            arrayList.Add(new ValuePair(70, "Handling Charge Amount"));
            arrayList.Add(new ValuePair(72, "Total Customer Charge Amount"));

            // List surcharge amounts 539 to 549 skip 541 to 543, and 93 List AHS is inserted
            // between 540 and 544 to pair with the 92 added above.
            arrayList.Add(new ValuePair(539, "List Residential Surcharge Amount"));
            arrayList.Add(new ValuePair(540, "List COD Surcharge Amount"));
            arrayList.Add(new ValuePair(93, "List AHS Surcharge Amount"));                    
            arrayList.Add(new ValuePair(544, "List Residential Rural Surcharge Amount"));
            arrayList.Add(new ValuePair(545, "List Signature Service Surcharge Amount"));
            arrayList.Add(new ValuePair(546, "List Date Certain Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(547, "List Appointment Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(548, "List Evening Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(549, "List Shipment Notify Surcharge Amount"));

            // Codes 554 to 556 are the before-Canada-tax totals; their labels carry leading or
            // trailing spaces, which matters only to code that compares label text. The TD ground
            // list uses the same codes with other wording.
            arrayList.Add(new ValuePair(554, " Net Charge Before CA Taxes "));
            arrayList.Add(new ValuePair(555, "Total Surcharge Amount Before Canada Taxes  "));
            arrayList.Add(new ValuePair(556, "Total Customer Handling Charge Before Canada Taxes "));
            // 76 to 81 add a second "Purchase Order Number" and "Invoice Number" entry beside 512
            // and 514, plus the package-level numbers, RFID/EPC number and transaction ID.
            arrayList.Add(new ValuePair(76, "Purchase Order Number"));
            arrayList.Add(new ValuePair(77, "Invoice Number"));
            arrayList.Add(new ValuePair(78, "Pkg Purchase Order Number"));
            arrayList.Add(new ValuePair(79, "Pkg Invoice Number"));
            arrayList.Add(new ValuePair(80, "RFID/EPC Number"));
            arrayList.Add(new ValuePair(81, "Transaction ID"));
            // 553 Recipient Location Number and 560 Clearance Entry Fee are appended out of
            // numeric order after 81.
            arrayList.Add(new ValuePair(553, "Recipient Location Number"));
            arrayList.Add(new ValuePair(560, "Clearance Entry Fee"));
            // List values 71, 73, 75 and 83 to 88 follow; this list stops at 88, without the 89
            // List Dangerous Goods entry that the express and TD lists carry.
            arrayList.Add(new ValuePair(71, "List Handling Charge Amount"));
            arrayList.Add(new ValuePair(73, "List Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(75, "List Signature Option Fee"));
            arrayList.Add(new ValuePair(83, "List Total Surcharge"));
            arrayList.Add(new ValuePair(84, "List Base Charge "));
            arrayList.Add(new ValuePair(85, "List Net Charge Amount "));
            arrayList.Add(new ValuePair(86, "List Net Freight Charge Before Canada Taxes"));
            arrayList.Add(new ValuePair(87, "List Total Surcharge Amount Before Canada Taxes"));
            arrayList.Add(new ValuePair(88, "List Total Customer Handling Charge Before Canada Taxes"));       
            
            // AHS type 90 and List type 91 close the charge section, separate from the AHS amounts
            // 92 and 93 added earlier.
            arrayList.Add(new ValuePair(90, "AHS Surcharge Type"));            
            arrayList.Add(new ValuePair(91, "List AHS Surcharge Type"));                   

            #region HAL Fields
            // Hold-at-location uses 645 to 648, as in the express list.
            arrayList.Add(new ValuePair(645, "HAL Address Line 1"));
            arrayList.Add(new ValuePair(646, "HAL City"));
            arrayList.Add(new ValuePair(647, "HAL State"));
            arrayList.Add(new ValuePair(648, "HAL Postal"));
            #endregion

            // 649 Customs Processing Type has the same code and label in the export express list.
            arrayList.Add(new ValuePair(649, "Customs Processing Type"));

            #region Alcohol Recipient Type Fields
            // Same alcohol recipient type code as in the express list.
            arrayList.Add(new ValuePair(756, "Alcohol Recipient Type"));
            #endregion

            #region Alcohol Shipment Label Indicator Fields
            // Same alcohol shipment label indicator code as in the express list.
            arrayList.Add(new ValuePair(757, "Alcohol Shipment Label Indicator"));
            #endregion

            // Codes 760 to 765 are two base, List and Alternate triples: total ancillary fees and
            // taxes, then total net charge including them. No other list in this class uses these
            // codes.
            arrayList.Add(new ValuePair(760, "Total Ancillary Fees and Taxes"));
            arrayList.Add(new ValuePair(761, "List Total Ancillary Fees and Taxes"));
            arrayList.Add(new ValuePair(762, "Alternate Total Ancillary Fees and Taxes"));
            arrayList.Add(new ValuePair(763, "Total Net Charge With Ancillary Fees and Taxes"));
            arrayList.Add(new ValuePair(764, "List Total Net Charge With Ancillary Fees and Taxes"));
            arrayList.Add(new ValuePair(765, "Alternate Total Net Charge With Ancillary Fees and Taxes"));
            // Returns the ground list; its content does not depend on the order in which other
            // builders were called.
            return arrayList;
        }
        /// <summary>
        /// Builds the export express list. It reads no instance state. Its layout follows the
        /// intra-country list from 501 to 625, but the tax-number labels 501 and 504 also name EORI
        /// and VAT, and it adds dry ice List 642, importer of record 635, customs processing type
        /// 649, ITAR fields, returns clearance and the FICE surcharge, while leaving out the AHS
        /// codes 90 to 93.
        /// </summary>
        public ArrayList getExportExpressDocTab()
        {
            ArrayList arrayList = new ArrayList();
            arrayList.Add(new ValuePair(0, "-- none --"));
            arrayList.Add(new ValuePair(1, "Custom Doc Tab Field 1 - Tag 581"));
            arrayList.Add(new ValuePair(2, "Custom Doc Tab Field 2 - Tag 582"));
            arrayList.Add(new ValuePair(3, "Custom Doc Tab Field 3 - Tag 583"));
            arrayList.Add(new ValuePair(4, "Custom Doc Tab Field 4 - Tag 584"));
            arrayList.Add(new ValuePair(5, "Custom Doc Tab Field 5 - Tag 585"));
            arrayList.Add(new ValuePair(6, "Custom Doc Tab Field 6 - Tag 586"));
            arrayList.Add(new ValuePair(7, "Custom Doc Tab Field 7 - Tag 587"));
            arrayList.Add(new ValuePair(8, "Custom Doc Tab Field 8 - Tag 588"));
            arrayList.Add(new ValuePair(9, "Custom Doc Tab Field 9 - Tag 589"));
            arrayList.Add(new ValuePair(10, "Custom Doc Tab Field 10 - Tag 590"));
            arrayList.Add(new ValuePair(11, "Custom Doc Tab Field 11 - Tag 591"));
            arrayList.Add(new ValuePair(12, "Custom Doc Tab Field 12 - Tag 592"));
            arrayList.Add(new ValuePair(13, "Customer Meter Number"));
            arrayList.Add(new ValuePair(14, "Customer Account Number"));
            arrayList.Add(new ValuePair(15, "Customer Contact Name"));
            arrayList.Add(new ValuePair(16, "Customer Name"));
            arrayList.Add(new ValuePair(17, "Customer Address Line 1"));
            arrayList.Add(new ValuePair(18, "Customer Address Line 2"));
            arrayList.Add(new ValuePair(19, "Customer City Name"));
            arrayList.Add(new ValuePair(20, "Customer State Code"));
            arrayList.Add(new ValuePair(21, "Customer Postal Code"));
            arrayList.Add(new ValuePair(22, "Customer Phone Number"));
            arrayList.Add(new ValuePair(23, "Customer Fax Number"));
            arrayList.Add(new ValuePair(24, "Customer Pager Number"));
            arrayList.Add(new ValuePair(25, "Customer eMail"));
            arrayList.Add(new ValuePair(26, "Customer Origin Country Code"));
            arrayList.Add(new ValuePair(27, "Customer Origin Service Code"));
            arrayList.Add(new ValuePair(28, "Customer Origin Postal Code"));
            arrayList.Add(new ValuePair(29, "Customer Software Version"));
            arrayList.Add(new ValuePair(30, "Customer Insight ID"));
            arrayList.Add(new ValuePair(31, "Sender Company"));
            arrayList.Add(new ValuePair(32, "Sender Contact Name"));
            arrayList.Add(new ValuePair(33, "Sender Department"));
            arrayList.Add(new ValuePair(34, "Sender Address Line 1"));
            arrayList.Add(new ValuePair(35, "Sender Address Line 2"));
            arrayList.Add(new ValuePair(36, "Sender City"));
            arrayList.Add(new ValuePair(37, "Sender State Code"));
            arrayList.Add(new ValuePair(38, "Sender Postal Code"));
            arrayList.Add(new ValuePair(39, "Sender Country Code"));
            arrayList.Add(new ValuePair(40, "Sender Phone Number"));
            arrayList.Add(new ValuePair(41, "Sender eMail"));
            arrayList.Add(new ValuePair(42, "Sender Pager Number"));
            arrayList.Add(new ValuePair(43, "Sender Fax Number"));
            arrayList.Add(new ValuePair(44, "Sender Account Number"));
            arrayList.Add(new ValuePair(45, "Recipient Company"));
            arrayList.Add(new ValuePair(46, "Recipient Contact Name"));
            arrayList.Add(new ValuePair(47, "Recipient Department"));
            arrayList.Add(new ValuePair(48, "Recipient Address Line 1"));
            arrayList.Add(new ValuePair(49, "Recipient Address Line 2"));
            arrayList.Add(new ValuePair(50, "Recipient City"));
            arrayList.Add(new ValuePair(51, "Recipient State Code"));
            arrayList.Add(new ValuePair(52, "Recipient Postal Code"));
            arrayList.Add(new ValuePair(53, "Recipient Country Code"));
            arrayList.Add(new ValuePair(54, "Recipient Phone Number"));
            arrayList.Add(new ValuePair(55, "Reference Information / Description"));
            arrayList.Add(new ValuePair(56, "Total Packages"));
            arrayList.Add(new ValuePair(57, "Payor Account Number / Bill Account Number"));
            arrayList.Add(new ValuePair(58, "Ship Date & Time"));
            arrayList.Add(new ValuePair(59, "Meter Number"));
            arrayList.Add(new ValuePair(60, "Tracking Number"));
            arrayList.Add(new ValuePair(61, "Service Type"));
            arrayList.Add(new ValuePair(62, "Declared Value"));
            arrayList.Add(new ValuePair(63, "Ship Weight / Package Weight"));
            arrayList.Add(new ValuePair(64, "Packages Length"));
            arrayList.Add(new ValuePair(65, "Package Width"));
            arrayList.Add(new ValuePair(66, "Package Height"));
            arrayList.Add(new ValuePair(67, "Dim Weight"));
            arrayList.Add(new ValuePair(68, "Weight Unit"));
            arrayList.Add(new ValuePair(69, "Package Sequence"));
            // 82 follows 69 directly, as in the express and ground lists.
            arrayList.Add(new ValuePair(82, "Earned Discount Amount"));

            #region Alternate Fields
            // Full alternate-rate block, identical to the other lists.
            arrayList.Add(new ValuePair(94, "Alternate Base Rate"));
            arrayList.Add(new ValuePair(95, "Alternate Discount"));
            arrayList.Add(new ValuePair(96, "Alternate Total Surcharge"));
            arrayList.Add(new ValuePair(97, "Alternate Net Charge"));
            arrayList.Add(new ValuePair(98, "Alternate Fuel Surcharge"));
            arrayList.Add(new ValuePair(99, "Alternate Declared Value Surcharge"));
            arrayList.Add(new ValuePair(100, "Alternate Minimum Package Charge"));
            arrayList.Add(new ValuePair(101, "Alternate ODA Surcharge"));
            arrayList.Add(new ValuePair(102, "Alternate Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(103, "Alternate Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(104, "Alternate Dangerous Goods Surcharge"));
            arrayList.Add(new ValuePair(105, "Alternate Residential Delivery Surcharge"));
            arrayList.Add(new ValuePair(106, "Alternate COD Surcharge"));
            arrayList.Add(new ValuePair(107, "Alternate OPA Surcharge"));
            arrayList.Add(new ValuePair(108, "Alternate Inside Pickup Surcharge"));
            arrayList.Add(new ValuePair(109, "Alternate Inside Delivery Surcharge"));
            arrayList.Add(new ValuePair(110, "Alternate Delivery Area Surcharge"));
            arrayList.Add(new ValuePair(111, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(112, "Alternate Rate Return Code"));
            arrayList.Add(new ValuePair(113, "Alternate Rate Currency Code"));
            arrayList.Add(new ValuePair(114, "Alternate Handling Charges"));
            arrayList.Add(new ValuePair(115, "Alternate Total Customer Handling Charge"));
            arrayList.Add(new ValuePair(116, "Alternate NSC Surcharge"));
            arrayList.Add(new ValuePair(117, "Alternate Offshore Surcharge"));
            arrayList.Add(new ValuePair(118, "Alternate Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(119, "Alternate Dry Ice Surcharge"));
            arrayList.Add(new ValuePair(120, "Alternate Email Label Surcharge"));
            arrayList.Add(new ValuePair(121, "Alternate Print Return Label Surcharge"));
            arrayList.Add(new ValuePair(122, "Alternate TPC Surcharge"));
            arrayList.Add(new ValuePair(123, "Alternate Europe First Surcharge"));
            arrayList.Add(new ValuePair(124, "Alternate Residential Rural Surcharge"));
            arrayList.Add(new ValuePair(125, "Alternate Date Certain Delivery Surcharge"));
            arrayList.Add(new ValuePair(126, "Alternate Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(127, "Alternate Evening Delivery Surcharge"));
            arrayList.Add(new ValuePair(128, "Alternate GST"));
            arrayList.Add(new ValuePair(129, "Alternate QST"));
            arrayList.Add(new ValuePair(130, "Alternate HST"));
            arrayList.Add(new ValuePair(131, "Alternate Net Freight Charge Before CA Taxes"));
            arrayList.Add(new ValuePair(132, "Alternate Total Surcharge Before CA Taxes"));
            arrayList.Add(new ValuePair(133, "Alternate Total Customer Handling Before CA Taxes"));
            arrayList.Add(new ValuePair(134, "Alternate Mexico IVA Tax"));
            arrayList.Add(new ValuePair(135, "Alternate NonMachinable Surcharge"));
            arrayList.Add(new ValuePair(136, "Alternate Delivery and Returns Surcharge"));
            arrayList.Add(new ValuePair(137, "Alternate Signature Svc Surcharge"));
            arrayList.Add(new ValuePair(138, "Alternate Dynamic Surcharge Code"));
            arrayList.Add(new ValuePair(139, "Alternate Dynamic Surcharge Value"));
            arrayList.Add(new ValuePair(140, "Alternate Bonus Discount"));
            arrayList.Add(new ValuePair(141, "Alternate Earned Discount"));
            arrayList.Add(new ValuePair(142, "Bonus Discount"));
            arrayList.Add(new ValuePair(143, "Peak Surcharge"));
            arrayList.Add(new ValuePair(144, "List Peak Surcharge"));
            arrayList.Add(new ValuePair(145, "Alternate Peak Surcharge"));
            arrayList.Add(new ValuePair(146, "Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(147, "List Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(148, "Alternate Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(149, "Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(150, "List Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(151, "Alternate Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(152, "Alternate Additional Handling Surcharge Type"));
            arrayList.Add(new ValuePair(153, "Peak Oversize Charge"));
            arrayList.Add(new ValuePair(154, "List Peak Oversize Charge"));
            arrayList.Add(new ValuePair(155, "Alternate Peak Oversize Charge"));
            arrayList.Add(new ValuePair(156, "Alternate Oversize Surcharge"));
            #endregion
            // 501 and 504 keep their intra-country meanings but their labels also name EORI, and
            // for the recipient VAT, numbers, so code-based handling is unchanged while the
            // displayed text differs.
            arrayList.Add(new ValuePair(501, "Sender IRS / EIN / EORI Number"));
            arrayList.Add(new ValuePair(502, "Sender FTSR Number"));
            arrayList.Add(new ValuePair(503, "Sender SAS Number"));
            arrayList.Add(new ValuePair(504, "Recipient IRS / EIN / VAT / EORI Number"));
            arrayList.Add(new ValuePair(505, "Form Code"));
            arrayList.Add(new ValuePair(506, "Master Tracking Number"));
            arrayList.Add(new ValuePair(507, "Master Form Code"));
            arrayList.Add(new ValuePair(508, "Origin Location Code"));
            arrayList.Add(new ValuePair(509, "Destination Location Code"));
            arrayList.Add(new ValuePair(510, "Bill To Code"));
            arrayList.Add(new ValuePair(511, "Bill Country Code"));
            arrayList.Add(new ValuePair(512, "Duty & Taxes Bill To Code"));
            arrayList.Add(new ValuePair(513, "Duty & Taxes Bill Account Number"));
            arrayList.Add(new ValuePair(514, "Duty & Taxes Bill Country Code"));
            // The commodity runs 515 to 574 follow the four-per-attribute layout of the
            // intra-country list; Unit Value 3 is again 537.
            arrayList.Add(new ValuePair(515, "Package Description 1"));
            arrayList.Add(new ValuePair(516, "Package Description 2"));
            arrayList.Add(new ValuePair(517, "Package Description 3"));
            arrayList.Add(new ValuePair(518, "Package Description 4"));
            arrayList.Add(new ValuePair(519, "Harmonized Code 1"));
            arrayList.Add(new ValuePair(520, "Harmonized Code 2"));
            arrayList.Add(new ValuePair(521, "Harmonized Code 3"));
            arrayList.Add(new ValuePair(522, "Harmonized Code 4"));
            arrayList.Add(new ValuePair(523, "Country of Manufacture 1"));
            arrayList.Add(new ValuePair(524, "Country of Manufacture 2"));
            arrayList.Add(new ValuePair(525, "Country of Manufacture 3"));
            arrayList.Add(new ValuePair(526, "Country of Manufacture 4"));
            arrayList.Add(new ValuePair(527, "Unit Quantity 1"));
            arrayList.Add(new ValuePair(528, "Unit Quantity 2"));
            arrayList.Add(new ValuePair(529, "Unit Quantity 3"));
            arrayList.Add(new ValuePair(530, "Unit Quantity 4"));
            arrayList.Add(new ValuePair(531, "Unit of Measure 1"));
            arrayList.Add(new ValuePair(532, "Unit of Measure 2"));
            arrayList.Add(new ValuePair(533, "Unit of Measure 3"));
            arrayList.Add(new ValuePair(534, "Unit of Measure 4"));
            arrayList.Add(new ValuePair(535, "Unit Value 1"));
            arrayList.Add(new ValuePair(536, "Unit Value 2"));
            arrayList.Add(new ValuePair(537, "Unit Value 3"));
            arrayList.Add(new ValuePair(538, "Unit Value 4"));
            arrayList.Add(new ValuePair(539, "Export License Number 1"));
            arrayList.Add(new ValuePair(540, "Export License Number 2"));
            arrayList.Add(new ValuePair(541, "Export License Number 3"));
            arrayList.Add(new ValuePair(542, "Export License Number 4"));
            arrayList.Add(new ValuePair(543, "License Expiration Date 1"));
            arrayList.Add(new ValuePair(544, "License Expiration Date 2"));
            arrayList.Add(new ValuePair(545, "License Expiration Date 3"));
            arrayList.Add(new ValuePair(546, "License Expiration Date 4"));
            arrayList.Add(new ValuePair(547, "ECCN1"));
            arrayList.Add(new ValuePair(548, "ECCN2"));
            arrayList.Add(new ValuePair(549, "ECCN3"));
            arrayList.Add(new ValuePair(550, "ECCN4"));
            arrayList.Add(new ValuePair(551, "License Exception Symbol 1"));
            arrayList.Add(new ValuePair(552, "License Exception Symbol 2"));
            arrayList.Add(new ValuePair(553, "License Exception Symbol 3"));
            arrayList.Add(new ValuePair(554, "License Exception Symbol 4"));
            arrayList.Add(new ValuePair(555, "Number of Pieces 1"));
            arrayList.Add(new ValuePair(556, "Number of Pieces 2"));
            arrayList.Add(new ValuePair(557, "Number of Pieces 3"));
            arrayList.Add(new ValuePair(558, "Number of Pieces 4"));
            arrayList.Add(new ValuePair(559, "Commodity Weight 1"));
            arrayList.Add(new ValuePair(560, "Commodity Weight 2"));
            arrayList.Add(new ValuePair(561, "Commodity Weight 3"));
            arrayList.Add(new ValuePair(562, "Commodity Weight 4"));
            arrayList.Add(new ValuePair(563, "Commodity Customs Value 1"));
            arrayList.Add(new ValuePair(564, "Commodity Customs Value 2"));
            arrayList.Add(new ValuePair(565, "Commodity Customs Value 3"));
            arrayList.Add(new ValuePair(566, "Commodity Customs Value 4"));
            arrayList.Add(new ValuePair(567, "Marks & Number 1"));
            arrayList.Add(new ValuePair(568, "Marks & Number 2"));
            arrayList.Add(new ValuePair(569, "Marks & Number 3"));
            arrayList.Add(new ValuePair(570, "Marks & Number 4"));
            arrayList.Add(new ValuePair(571, "Export Harmonized Code 1"));
            arrayList.Add(new ValuePair(572, "Export Harmonized Code 2"));
            arrayList.Add(new ValuePair(573, "Export Harmonized Code 3"));
            arrayList.Add(new ValuePair(574, "Export Harmonized Code 4"));
            arrayList.Add(new ValuePair(575, "Country of Ultimate Destination"));

            #region HAL Fields
            // Hold-at-location uses 576 to 580 including the phone number here, not 645 to 648,
            // because those two codes are used for ITAR below.
            arrayList.Add(new ValuePair(576, "HAL Address Line 1"));
            arrayList.Add(new ValuePair(577, "HAL City"));
            arrayList.Add(new ValuePair(578, "HAL State"));
            arrayList.Add(new ValuePair(579, "HAL Postal"));
            arrayList.Add(new ValuePair(580, "HAL Phone Number"));
            #endregion

            // Dry ice, billed weight, broker details, terms of sale and ship-alert emails keep the
            // codes 581 to 599 used in the intra-country list.
            arrayList.Add(new ValuePair(581, "Dry Ice Weight"));
            arrayList.Add(new ValuePair(582, "Billed Weight"));
            arrayList.Add(new ValuePair(583, "Broker Account Number"));
            arrayList.Add(new ValuePair(584, "Broker Company"));
            arrayList.Add(new ValuePair(585, "Broker Contact Name"));
            arrayList.Add(new ValuePair(586, "Broker Address 1"));
            arrayList.Add(new ValuePair(587, "Broker Address 2"));
            arrayList.Add(new ValuePair(588, "Broker City"));
            arrayList.Add(new ValuePair(589, "Broker State Code"));
            arrayList.Add(new ValuePair(590, "Broker Postal Code"));
            arrayList.Add(new ValuePair(591, "Broker Country Code"));
            arrayList.Add(new ValuePair(592, "Broker Phone Number"));
            arrayList.Add(new ValuePair(593, "Broker ID"));
            arrayList.Add(new ValuePair(594, "Broker Pager"));
            arrayList.Add(new ValuePair(595, "Broker Fax"));
            arrayList.Add(new ValuePair(596, "Terms of Sale"));
            arrayList.Add(new ValuePair(597, "Ship Alert eMail 1"));
            arrayList.Add(new ValuePair(598, "Ship Alert eMail 2"));
            arrayList.Add(new ValuePair(599, "Ship Alert eMail 3"));
            // Main charge amounts 600 to 604; as in the intra-country list, 605 has no entry.
            arrayList.Add(new ValuePair(600, "Base Rate Amount"));
            arrayList.Add(new ValuePair(601, "Package Discount Amount"));
            arrayList.Add(new ValuePair(602, "Surcharge Amount"));
            arrayList.Add(new ValuePair(603, "Net Charge Amount"));
            arrayList.Add(new ValuePair(604, "Other Surcharge Amount"));

            // Codes 606 to 625 match the intra-country list code for code; only the label of 624
            // differs in trailing spaces.
            arrayList.Add(new ValuePair(606, "Carriage Value Surcharge Amount"));
            arrayList.Add(new ValuePair(607, "Saturday Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(608, "Saturday Pickup Surcharge Amount"));
            arrayList.Add(new ValuePair(609, "Dangerous Goods Surcharge Amount"));
            arrayList.Add(new ValuePair(610, "Declared Value Surcharge Amount"));
            arrayList.Add(new ValuePair(611, "Fuel Surcharge Amount"));
            arrayList.Add(new ValuePair(612, "OPA/Freight Pickup Area Surcharge Amount"));
            arrayList.Add(new ValuePair(613, "ODA/Freight Delivery Area Surcharge Amount"));
            arrayList.Add(new ValuePair(614, "Extra Hour Surcharge Amount"));
            arrayList.Add(new ValuePair(615, "Offshore Surcharge Amount"));
            arrayList.Add(new ValuePair(616, "eMerge Ship ID"));
            arrayList.Add(new ValuePair(617, "eMerge Merchant ID"));
            arrayList.Add(new ValuePair(618, "PCV Indicator"));
            arrayList.Add(new ValuePair(619, "PCV Pieces"));
            arrayList.Add(new ValuePair(620, "PCV Surcharge"));
            arrayList.Add(new ValuePair(621, "Booking Number"));
            arrayList.Add(new ValuePair(622, "Origin Service Area"));
            arrayList.Add(new ValuePair(623, "Net Freight Charge Before Canada Taxes "));
            arrayList.Add(new ValuePair(624, "Total Surcharge Amount Before Canada Taxes  "));
            arrayList.Add(new ValuePair(625, "Total Customer Handling Charge Before Canada Taxes "));

            // The handling-charge and List runs 70 to 89 follow the intra-country order, except
            // that 82 was already placed after 69.
            arrayList.Add(new ValuePair(70, "Handling Charge Amount"));
            arrayList.Add(new ValuePair(72, "Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(74, "Signature Option Fee"));
            arrayList.Add(new ValuePair(76, "Purchase Order Number"));
            arrayList.Add(new ValuePair(77, "Invoice Number"));
            arrayList.Add(new ValuePair(78, "Pkg Purchase Order Number"));
            arrayList.Add(new ValuePair(79, "Pkg Invoice Number"));
            arrayList.Add(new ValuePair(80, "RFID/EPC Number"));
            arrayList.Add(new ValuePair(81, "Transaction ID"));            
            arrayList.Add(new ValuePair(71, "List Handling Charge Amount"));
            arrayList.Add(new ValuePair(73, "List Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(75, "List Signature Option Fee"));
            arrayList.Add(new ValuePair(83, "List Total Surcharge"));
            arrayList.Add(new ValuePair(84, "List Base Charge "));
            arrayList.Add(new ValuePair(85, "List Net Charge Amount "));
            arrayList.Add(new ValuePair(86, "List Net Freight Charge Before Canada Taxes"));
            arrayList.Add(new ValuePair(87, "List Total Surcharge Amount Before Canada Taxes"));
            arrayList.Add(new ValuePair(88, "List Total Customer Handling Charge Before Canada Taxes"));            
            arrayList.Add(new ValuePair(89, "List Dangerous Goods/HazMat Surcharge"));

            // List surcharges and taxes 626 to 634 and 636 to 640 match the intra-country labels;
            // 635 is not added here but after 642.
            arrayList.Add(new ValuePair(626, "List Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(627, "List Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(628, "List Outside Pickup Area Surcharge"));
            arrayList.Add(new ValuePair(629, "List Outside Delivery Area Surcharge"));
            arrayList.Add(new ValuePair(630, "List Fuel Surcharge"));
            arrayList.Add(new ValuePair(631, "List Declared Value Surcharge"));
            arrayList.Add(new ValuePair(632, "List Goods and Services Sales Tax"));
            arrayList.Add(new ValuePair(633, "List Harmonized Sales Tax"));
            arrayList.Add(new ValuePair(634, "List Quebec Sales Tax"));            
            arrayList.Add(new ValuePair(636, "List Third Party Consignee Surcharge"));
            arrayList.Add(new ValuePair(637, "List Rate Currency Type"));
            arrayList.Add(new ValuePair(638, "List Offshore Surcharge"));
            arrayList.Add(new ValuePair(639, "List Europe First Surcharge"));
            arrayList.Add(new ValuePair(640, "List Oversize Surcharge"));
            arrayList.Add(new ValuePair(641, "Dry Ice Surcharge Amount"));            
            arrayList.Add(new ValuePair(642, "List Dry Ice Surcharge Amount"));
            // 635 here is the importer-of-record tax number, whereas the intra-country list uses
            // 635 for List Nonstandard Container Surcharge; it is appended after 642, out of
            // numeric order.
            arrayList.Add(new ValuePair(635, "Importer of Record IRS/EIN/VAT/EORI Number"));
            // Same customs processing type code and label as in the ground list.
            arrayList.Add(new ValuePair(649, "Customs Processing Type"));

            #region Priority Alert Fields
            // The priority alert block 701 to 708 is identical to the other lists that carry it.
            arrayList.Add(new ValuePair(701, "Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(702, "List Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(703, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(704, "Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(705, "List Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(706, "Alternate Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(707, "Priority Alert Package Contents 1"));
            arrayList.Add(new ValuePair(708, "Priority Alert Package Contents 2"));
            #endregion

            #region AHS Freight Fields
            // Same AHS Freight code 3121 as in the express list.
            arrayList.Add(new ValuePair(3121, "AHS Freight"));
            #endregion

            #region ITAR Fields
            // 645 and 646 are the ITAR flag and licence or exemption number here; the express and
            // ground lists use the same two codes for hold-at-location address and city.
            arrayList.Add(new ValuePair(645, "ITAR Flag"));
            arrayList.Add(new ValuePair(646, "ITAR License/Exemption Number"));
            #endregion

            // 709 Returns Clearance appears only in this list.
            arrayList.Add(new ValuePair(709, "Returns Clearance"));
            // 756 to 758 are the FICE surcharge as base, List and Alternate; in the express and
            // ground lists 756 and 757 are the alcohol fields, so the same stored code names
            // unrelated fields in those lists.
            arrayList.Add(new ValuePair(756, "FICE Surcharge"));
            arrayList.Add(new ValuePair(757, "List FICE Surcharge"));
            arrayList.Add(new ValuePair(758, "Alternate FICE Surcharge"));
            // Returns the export express list; nothing in it depends on instance state.
            return arrayList;
        }
        /// <summary>
        /// Builds the TD express list, which reads no instance state. It follows the export express
        /// layout with the plain tax-number labels of the intra-country list, ends the 600s run at
        /// 622, and adds the AHS codes 90 to 93, dry ice List 642, AHS Freight and the pharmacy
        /// indicator, without the importer, customs processing, ITAR, returns clearance or FICE
        /// entries.
        /// </summary>
        public ArrayList getTDExpressDocTab()
        {
            ArrayList arrayList = new ArrayList();
            arrayList.Add(new ValuePair(0, "-- none --"));
            arrayList.Add(new ValuePair(1, "Custom Doc Tab Field 1 - Tag 581"));
            arrayList.Add(new ValuePair(2, "Custom Doc Tab Field 2 - Tag 582"));
            arrayList.Add(new ValuePair(3, "Custom Doc Tab Field 3 - Tag 583"));
            arrayList.Add(new ValuePair(4, "Custom Doc Tab Field 4 - Tag 584"));
            arrayList.Add(new ValuePair(5, "Custom Doc Tab Field 5 - Tag 585"));
            arrayList.Add(new ValuePair(6, "Custom Doc Tab Field 6 - Tag 586"));
            arrayList.Add(new ValuePair(7, "Custom Doc Tab Field 7 - Tag 587"));
            arrayList.Add(new ValuePair(8, "Custom Doc Tab Field 8 - Tag 588"));
            arrayList.Add(new ValuePair(9, "Custom Doc Tab Field 9 - Tag 589"));
            arrayList.Add(new ValuePair(10, "Custom Doc Tab Field 10 - Tag 590"));
            arrayList.Add(new ValuePair(11, "Custom Doc Tab Field 11 - Tag 591"));
            arrayList.Add(new ValuePair(12, "Custom Doc Tab Field 12 - Tag 592"));
            arrayList.Add(new ValuePair(13, "Customer Meter Number"));
            arrayList.Add(new ValuePair(14, "Customer Account Number"));
            arrayList.Add(new ValuePair(15, "Customer Contact Name"));
            arrayList.Add(new ValuePair(16, "Customer Name"));
            arrayList.Add(new ValuePair(17, "Customer Address Line 1"));
            arrayList.Add(new ValuePair(18, "Customer Address Line 2"));
            arrayList.Add(new ValuePair(19, "Customer City Name"));
            arrayList.Add(new ValuePair(20, "Customer State Code"));
            arrayList.Add(new ValuePair(21, "Customer Postal Code"));
            arrayList.Add(new ValuePair(22, "Customer Phone Number"));
            arrayList.Add(new ValuePair(23, "Customer Fax Number"));
            arrayList.Add(new ValuePair(24, "Customer Pager Number"));
            arrayList.Add(new ValuePair(25, "Customer eMail"));
            arrayList.Add(new ValuePair(26, "Customer Origin Country Code"));
            arrayList.Add(new ValuePair(27, "Customer Origin Service Code"));
            arrayList.Add(new ValuePair(28, "Customer Origin Postal Code"));
            arrayList.Add(new ValuePair(29, "Customer Software Version"));
            arrayList.Add(new ValuePair(30, "Customer Insight ID"));
            arrayList.Add(new ValuePair(31, "Sender Company"));
            arrayList.Add(new ValuePair(32, "Sender Contact Name"));
            arrayList.Add(new ValuePair(33, "Sender Department"));
            arrayList.Add(new ValuePair(34, "Sender Address Line 1"));
            arrayList.Add(new ValuePair(35, "Sender Address Line 2"));
            arrayList.Add(new ValuePair(36, "Sender City"));
            arrayList.Add(new ValuePair(37, "Sender State Code"));
            arrayList.Add(new ValuePair(38, "Sender Postal Code"));
            arrayList.Add(new ValuePair(39, "Sender Country Code"));
            arrayList.Add(new ValuePair(40, "Sender Phone Number"));
            arrayList.Add(new ValuePair(41, "Sender eMail"));
            arrayList.Add(new ValuePair(42, "Sender Pager Number"));
            arrayList.Add(new ValuePair(43, "Sender Fax Number"));
            arrayList.Add(new ValuePair(44, "Sender Account Number"));
            arrayList.Add(new ValuePair(45, "Recipient Company"));
            arrayList.Add(new ValuePair(46, "Recipient Contact Name"));
            arrayList.Add(new ValuePair(47, "Recipient Department"));
            arrayList.Add(new ValuePair(48, "Recipient Address Line 1"));
            arrayList.Add(new ValuePair(49, "Recipient Address Line 2"));
            arrayList.Add(new ValuePair(50, "Recipient City"));
            arrayList.Add(new ValuePair(51, "Recipient State Code"));
            arrayList.Add(new ValuePair(52, "Recipient Postal Code"));
            arrayList.Add(new ValuePair(53, "Recipient Country Code"));
            arrayList.Add(new ValuePair(54, "Recipient Phone Number"));
            arrayList.Add(new ValuePair(55, "Reference Information / Description"));
            arrayList.Add(new ValuePair(56, "Total Packages"));
            arrayList.Add(new ValuePair(57, "Payor Account Number / Bill Account Number"));
            arrayList.Add(new ValuePair(58, "Ship Date & Time"));
            arrayList.Add(new ValuePair(59, "Meter Number"));
            arrayList.Add(new ValuePair(60, "Tracking Number"));
            arrayList.Add(new ValuePair(61, "Service Type"));
            arrayList.Add(new ValuePair(62, "Declared Value"));
            arrayList.Add(new ValuePair(63, "Ship Weight / Package Weight"));
            arrayList.Add(new ValuePair(64, "Packages Length"));
            arrayList.Add(new ValuePair(65, "Package Width"));
            arrayList.Add(new ValuePair(66, "Package Height"));
            arrayList.Add(new ValuePair(67, "Dim Weight"));
            arrayList.Add(new ValuePair(68, "Weight Unit"));
            // Unlike the other express lists, 82 is not added after 69 here; it comes later, after
            // 81.
            arrayList.Add(new ValuePair(69, "Package Sequence"));

            #region Alternate Fields
            // Full alternate-rate block, identical to the other lists.
            arrayList.Add(new ValuePair(94, "Alternate Base Rate"));
            arrayList.Add(new ValuePair(95, "Alternate Discount"));
            arrayList.Add(new ValuePair(96, "Alternate Total Surcharge"));
            arrayList.Add(new ValuePair(97, "Alternate Net Charge"));
            arrayList.Add(new ValuePair(98, "Alternate Fuel Surcharge"));
            arrayList.Add(new ValuePair(99, "Alternate Declared Value Surcharge"));
            arrayList.Add(new ValuePair(100, "Alternate Minimum Package Charge"));
            arrayList.Add(new ValuePair(101, "Alternate ODA Surcharge"));
            arrayList.Add(new ValuePair(102, "Alternate Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(103, "Alternate Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(104, "Alternate Dangerous Goods Surcharge"));
            arrayList.Add(new ValuePair(105, "Alternate Residential Delivery Surcharge"));
            arrayList.Add(new ValuePair(106, "Alternate COD Surcharge"));
            arrayList.Add(new ValuePair(107, "Alternate OPA Surcharge"));
            arrayList.Add(new ValuePair(108, "Alternate Inside Pickup Surcharge"));
            arrayList.Add(new ValuePair(109, "Alternate Inside Delivery Surcharge"));
            arrayList.Add(new ValuePair(110, "Alternate Delivery Area Surcharge"));
            arrayList.Add(new ValuePair(111, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(112, "Alternate Rate Return Code"));
            arrayList.Add(new ValuePair(113, "Alternate Rate Currency Code"));
            arrayList.Add(new ValuePair(114, "Alternate Handling Charges"));
            arrayList.Add(new ValuePair(115, "Alternate Total Customer Handling Charge"));
            arrayList.Add(new ValuePair(116, "Alternate NSC Surcharge"));
            arrayList.Add(new ValuePair(117, "Alternate Offshore Surcharge"));
            arrayList.Add(new ValuePair(118, "Alternate Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(119, "Alternate Dry Ice Surcharge"));
            arrayList.Add(new ValuePair(120, "Alternate Email Label Surcharge"));
            arrayList.Add(new ValuePair(121, "Alternate Print Return Label Surcharge"));
            arrayList.Add(new ValuePair(122, "Alternate TPC Surcharge"));
            arrayList.Add(new ValuePair(123, "Alternate Europe First Surcharge"));
            arrayList.Add(new ValuePair(124, "Alternate Residential Rural Surcharge"));
            arrayList.Add(new ValuePair(125, "Alternate Date Certain Delivery Surcharge"));
            arrayList.Add(new ValuePair(126, "Alternate Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(127, "Alternate Evening Delivery Surcharge"));
            arrayList.Add(new ValuePair(128, "Alternate GST"));
            arrayList.Add(new ValuePair(129, "Alternate QST"));
            arrayList.Add(new ValuePair(130, "Alternate HST"));
            arrayList.Add(new ValuePair(131, "Alternate Net Freight Charge Before CA Taxes"));
            arrayList.Add(new ValuePair(132, "Alternate Total Surcharge Before CA Taxes"));
            arrayList.Add(new ValuePair(133, "Alternate Total Customer Handling Before CA Taxes"));
            arrayList.Add(new ValuePair(134, "Alternate Mexico IVA Tax"));
            arrayList.Add(new ValuePair(135, "Alternate NonMachinable Surcharge"));
            arrayList.Add(new ValuePair(136, "Alternate Delivery and Returns Surcharge"));
            arrayList.Add(new ValuePair(137, "Alternate Signature Svc Surcharge"));
            arrayList.Add(new ValuePair(138, "Alternate Dynamic Surcharge Code"));
            arrayList.Add(new ValuePair(139, "Alternate Dynamic Surcharge Value"));
            arrayList.Add(new ValuePair(140, "Alternate Bonus Discount"));
            arrayList.Add(new ValuePair(141, "Alternate Earned Discount"));
            arrayList.Add(new ValuePair(142, "Bonus Discount"));
            arrayList.Add(new ValuePair(143, "Peak Surcharge"));
            arrayList.Add(new ValuePair(144, "List Peak Surcharge"));
            arrayList.Add(new ValuePair(145, "Alternate Peak Surcharge"));
            arrayList.Add(new ValuePair(146, "Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(147, "List Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(148, "Alternate Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(149, "Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(150, "List Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(151, "Alternate Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(152, "Alternate Additional Handling Surcharge Type"));
            arrayList.Add(new ValuePair(153, "Peak Oversize Charge"));
            arrayList.Add(new ValuePair(154, "List Peak Oversize Charge"));
            arrayList.Add(new ValuePair(155, "Alternate Peak Oversize Charge"));
            arrayList.Add(new ValuePair(156, "Alternate Oversize Surcharge"));
            #endregion
            // 501 to 514 use the intra-country labels, without the EORI and VAT wording of the
            // export express list.
            arrayList.Add(new ValuePair(501, "Sender IRS / EIN Number"));
            arrayList.Add(new ValuePair(502, "Sender FTSR Number"));
            arrayList.Add(new ValuePair(503, "Sender SAS Number"));
            arrayList.Add(new ValuePair(504, "Recipient IRS / EIN Number"));
            arrayList.Add(new ValuePair(505, "Form Code"));
            arrayList.Add(new ValuePair(506, "Master Tracking Number"));
            arrayList.Add(new ValuePair(507, "Master Form Code"));
            arrayList.Add(new ValuePair(508, "Origin Location Code"));
            arrayList.Add(new ValuePair(509, "Destination Location Code"));
            arrayList.Add(new ValuePair(510, "Bill To Code"));
            arrayList.Add(new ValuePair(511, "Bill Country Code"));
            arrayList.Add(new ValuePair(512, "Duty & Taxes Bill To Code"));
            arrayList.Add(new ValuePair(513, "Duty & Taxes Bill Account Number"));
            arrayList.Add(new ValuePair(514, "Duty & Taxes Bill Country Code"));
            // Commodity runs 515 to 574 use the same four-per-attribute layout as the
            // intra-country and export express lists.
            arrayList.Add(new ValuePair(515, "Package Description 1"));
            arrayList.Add(new ValuePair(516, "Package Description 2"));
            arrayList.Add(new ValuePair(517, "Package Description 3"));
            arrayList.Add(new ValuePair(518, "Package Description 4"));
            arrayList.Add(new ValuePair(519, "Harmonized Code 1"));
            arrayList.Add(new ValuePair(520, "Harmonized Code 2"));
            arrayList.Add(new ValuePair(521, "Harmonized Code 3"));
            arrayList.Add(new ValuePair(522, "Harmonized Code 4"));
            arrayList.Add(new ValuePair(523, "Country of Manufacture 1"));
            arrayList.Add(new ValuePair(524, "Country of Manufacture 2"));
            arrayList.Add(new ValuePair(525, "Country of Manufacture 3"));
            arrayList.Add(new ValuePair(526, "Country of Manufacture 4"));
            arrayList.Add(new ValuePair(527, "Unit Quantity 1"));
            arrayList.Add(new ValuePair(528, "Unit Quantity 2"));
            arrayList.Add(new ValuePair(529, "Unit Quantity 3"));
            arrayList.Add(new ValuePair(530, "Unit Quantity 4"));
            arrayList.Add(new ValuePair(531, "Unit of Measure 1"));
            arrayList.Add(new ValuePair(532, "Unit of Measure 2"));
            arrayList.Add(new ValuePair(533, "Unit of Measure 3"));
            arrayList.Add(new ValuePair(534, "Unit of Measure 4"));
            arrayList.Add(new ValuePair(535, "Unit Value 1"));
            arrayList.Add(new ValuePair(536, "Unit Value 2"));
            arrayList.Add(new ValuePair(537, "Unit Value 3"));
            arrayList.Add(new ValuePair(538, "Unit Value 4"));
            arrayList.Add(new ValuePair(539, "Export License Number 1"));
            arrayList.Add(new ValuePair(540, "Export License Number 2"));
            arrayList.Add(new ValuePair(541, "Export License Number 3"));
            arrayList.Add(new ValuePair(542, "Export License Number 4"));
            arrayList.Add(new ValuePair(543, "License Expiration Date 1"));
            arrayList.Add(new ValuePair(544, "License Expiration Date 2"));
            arrayList.Add(new ValuePair(545, "License Expiration Date 3"));
            arrayList.Add(new ValuePair(546, "License Expiration Date 4"));
            arrayList.Add(new ValuePair(547, "ECCN1"));
            arrayList.Add(new ValuePair(548, "ECCN2"));
            arrayList.Add(new ValuePair(549, "ECCN3"));
            arrayList.Add(new ValuePair(550, "ECCN4"));
            arrayList.Add(new ValuePair(551, "License Exception Symbol 1"));
            arrayList.Add(new ValuePair(552, "License Exception Symbol 2"));
            arrayList.Add(new ValuePair(553, "License Exception Symbol 3"));
            arrayList.Add(new ValuePair(554, "License Exception Symbol 4"));
            arrayList.Add(new ValuePair(555, "Number of Pieces 1"));
            arrayList.Add(new ValuePair(556, "Number of Pieces 2"));
            arrayList.Add(new ValuePair(557, "Number of Pieces 3"));
            arrayList.Add(new ValuePair(558, "Number of Pieces 4"));
            arrayList.Add(new ValuePair(559, "Commodity Weight 1"));
            arrayList.Add(new ValuePair(560, "Commodity Weight 2"));
            arrayList.Add(new ValuePair(561, "Commodity Weight 3"));
            arrayList.Add(new ValuePair(562, "Commodity Weight 4"));
            arrayList.Add(new ValuePair(563, "Commodity Customs Value 1"));
            arrayList.Add(new ValuePair(564, "Commodity Customs Value 2"));
            arrayList.Add(new ValuePair(565, "Commodity Customs Value 3"));
            arrayList.Add(new ValuePair(566, "Commodity Customs Value 4"));
            arrayList.Add(new ValuePair(567, "Marks & Number 1"));
            arrayList.Add(new ValuePair(568, "Marks & Number 2"));
            arrayList.Add(new ValuePair(569, "Marks & Number 3"));
            arrayList.Add(new ValuePair(570, "Marks & Number 4"));
            arrayList.Add(new ValuePair(571, "Export Harmonized Code 1"));
            arrayList.Add(new ValuePair(572, "Export Harmonized Code 2"));
            arrayList.Add(new ValuePair(573, "Export Harmonized Code 3"));
            arrayList.Add(new ValuePair(574, "Export Harmonized Code 4"));
            arrayList.Add(new ValuePair(575, "Country of Ultimate Destination"));

            #region HAL Fields
            arrayList.Add(new ValuePair(576, "HAL Address"));
            arrayList.Add(new ValuePair(577, "HAL City"));
            arrayList.Add(new ValuePair(578, "HAL State"));
            arrayList.Add(new ValuePair(579, "HAL Postal"));
            arrayList.Add(new ValuePair(580, "HAL Phone Number"));
            #endregion

            // Codes 581 to 599 match the intra-country list.
            arrayList.Add(new ValuePair(581, "Dry Ice Weight"));
            arrayList.Add(new ValuePair(582, "Billed Weight"));
            arrayList.Add(new ValuePair(583, "Broker Account Number"));
            arrayList.Add(new ValuePair(584, "Broker Company"));
            arrayList.Add(new ValuePair(585, "Broker Contact Name"));
            arrayList.Add(new ValuePair(586, "Broker Address 1"));
            arrayList.Add(new ValuePair(587, "Broker Address 2"));
            arrayList.Add(new ValuePair(588, "Broker City"));
            arrayList.Add(new ValuePair(589, "Broker State Code"));
            arrayList.Add(new ValuePair(590, "Broker Postal Code"));
            arrayList.Add(new ValuePair(591, "Broker Country Code"));
            arrayList.Add(new ValuePair(592, "Broker Phone Number"));
            arrayList.Add(new ValuePair(593, "Broker ID"));
            arrayList.Add(new ValuePair(594, "Broker Pager"));
            arrayList.Add(new ValuePair(595, "Broker Fax"));
            arrayList.Add(new ValuePair(596, "Terms of Sale"));
            arrayList.Add(new ValuePair(597, "Ship Alert eMail 1"));
            arrayList.Add(new ValuePair(598, "Ship Alert eMail 2"));
            arrayList.Add(new ValuePair(599, "Ship Alert eMail 3"));
            // Charge codes 600 to 604 and 606 to 622 follow the intra-country list; this list has
            // no entries for 605 or 623 to 625.
            arrayList.Add(new ValuePair(600, "Base Rate Amount"));
            arrayList.Add(new ValuePair(601, "Package Discount Amount"));
            arrayList.Add(new ValuePair(602, "Surcharge Amount"));
            arrayList.Add(new ValuePair(603, "Net Charge Amount"));
            arrayList.Add(new ValuePair(604, "Other Surcharge Amount"));
            arrayList.Add(new ValuePair(606, "Carriage Value Surcharge Amount"));
            arrayList.Add(new ValuePair(607, "Saturday Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(608, "Saturday Pickup Surcharge Amount"));
            arrayList.Add(new ValuePair(609, "Dangerous Goods Surcharge Amount"));
            arrayList.Add(new ValuePair(610, "Declared Value Surcharge Amount"));
            arrayList.Add(new ValuePair(611, "Fuel Surcharge Amount"));
            arrayList.Add(new ValuePair(612, "OPA/Freight Pickup Area Surcharge Amount"));
            arrayList.Add(new ValuePair(613, "ODA/Freight Delivery Area Surcharge Amount"));
            arrayList.Add(new ValuePair(614, "Extra Hour Surcharge Amount"));
            arrayList.Add(new ValuePair(615, "Offshore Surcharge Amount"));
            arrayList.Add(new ValuePair(616, "eMerge Ship ID"));
            arrayList.Add(new ValuePair(617, "eMerge Merchant ID"));
            arrayList.Add(new ValuePair(618, "PCV Indicator"));
            arrayList.Add(new ValuePair(619, "PCV Pieces"));
            arrayList.Add(new ValuePair(620, "PCV Surcharge"));
            arrayList.Add(new ValuePair(621, "Booking Number"));
            arrayList.Add(new ValuePair(622, "Origin Service Area"));
            // The handling-charge run starts directly after 622, since the before-Canada-tax
            // totals 623 to 625 are not part of this list.
            arrayList.Add(new ValuePair(70, "Handling Charge Amount"));
            arrayList.Add(new ValuePair(72, "Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(74, "Signature Option Fee"));
            arrayList.Add(new ValuePair(76, "Purchase Order Number"));
            arrayList.Add(new ValuePair(77, "Invoice Number"));
            arrayList.Add(new ValuePair(78, "Pkg Purchase Order Number"));
            arrayList.Add(new ValuePair(79, "Pkg Invoice Number"));
            arrayList.Add(new ValuePair(80, "RFID/EPC Number"));
            arrayList.Add(new ValuePair(81, "Transaction ID"));
            // 82 Earned Discount Amount is added after 81 here, so its index differs from the
            // export express list, where it follows 69.
            arrayList.Add(new ValuePair(82, "Earned Discount Amount"));            
            // List values 71, 73, 75 and 83 to 89, including the List dangerous goods entry.
            arrayList.Add(new ValuePair(71, "List Handling Charge Amount"));
            arrayList.Add(new ValuePair(73, "List Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(75, "List Signature Option Fee"));
            arrayList.Add(new ValuePair(83, "List Total Surcharge"));
            arrayList.Add(new ValuePair(84, "List Base Charge "));
            arrayList.Add(new ValuePair(85, "List Net Charge Amount "));
            arrayList.Add(new ValuePair(86, "List Net Freight Charge Before Canada Taxes"));
            arrayList.Add(new ValuePair(87, "List Total Surcharge Amount Before Canada Taxes"));
            arrayList.Add(new ValuePair(88, "List Total Customer Handling Charge Before Canada Taxes"));            
            arrayList.Add(new ValuePair(89, "List Dangerous Goods/HazMat Surcharge"));

            arrayList.Add(new ValuePair(626, "List Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(627, "List Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(628, "List Outside Pickup Area Surcharge"));
            arrayList.Add(new ValuePair(629, "List Outside Delivery Area Surcharge"));
            arrayList.Add(new ValuePair(630, "List Fuel Surcharge"));
            arrayList.Add(new ValuePair(631, "List Declared Value Surcharge"));
            arrayList.Add(new ValuePair(632, "List Goods and Services Sales Tax"));
            arrayList.Add(new ValuePair(633, "List Harmonized Sales Tax"));
            arrayList.Add(new ValuePair(634, "List Quebec Sales Tax"));
            // AHS amount 92 and its List value 93 are inserted between 634 and 636; 635 has no
            // entry in this list.
            arrayList.Add(new ValuePair(92, "AHS Surcharge Amount"));            
            arrayList.Add(new ValuePair(93, "List AHS Surcharge Amount"));
            arrayList.Add(new ValuePair(636, "List Third Party Consignee Surcharge"));
            arrayList.Add(new ValuePair(637, "List Rate Currency Type"));
            arrayList.Add(new ValuePair(638, "List Offshore Surcharge"));
            arrayList.Add(new ValuePair(639, "List Europe First Surcharge"));
            arrayList.Add(new ValuePair(640, "List Oversize Surcharge"));
            // AHS type 90 and List type 91 come after 640, away from the AHS amounts.
            arrayList.Add(new ValuePair(90, "AHS Surcharge Type"));            
            arrayList.Add(new ValuePair(91, "List AHS Surcharge Type"));            
            // Dry ice surcharge 641 and its List value 642.
            arrayList.Add(new ValuePair(641, "Dry Ice Surcharge Amount"));            
            arrayList.Add(new ValuePair(642, "List Dry Ice Surcharge Amount"));

            #region Priority Alert Fields
            // The priority alert block 701 to 708 matches the other express lists.
            arrayList.Add(new ValuePair(701, "Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(702, "List Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(703, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(704, "Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(705, "List Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(706, "Alternate Priority Alert Plus Surcharge"));
            arrayList.Add(new ValuePair(707, "Priority Alert Package Contents 1"));
            arrayList.Add(new ValuePair(708, "Priority Alert Package Contents 2"));
            #endregion

            #region AHS Freight Fields
            // AHS Freight 3121, then 755 Pharmacy Delivery Indicator as the final entry, as in the
            // express list.
            arrayList.Add(new ValuePair(3121, "AHS Freight"));
            #endregion
            //Pharmacy Delivery Indicator-Doc Tab Value
            arrayList.Add(new ValuePair(755, "Pharmacy Delivery Indicator"));

            // Returns the TD express list; nothing in it depends on instance state.
            return arrayList;
        }

        /// <summary>
        /// Builds the TD ground list, which reads no instance state. It matches the ground list
        /// through the charge codes, with trimmed and reworded labels for 554 to 556 and with 89
        /// added, but it has none of the ground list's hold-at-location, customs processing,
        /// alcohol, clearance fee or ancillary fee entries; its last entry is 91.
        /// </summary>
        public ArrayList getTDGroundDocTab()
        {
            ArrayList arrayList = new ArrayList();
            arrayList.Add(new ValuePair(0, "-- none --"));
            arrayList.Add(new ValuePair(1, "Custom Doc Tab Field 1 - Tag 581"));
            arrayList.Add(new ValuePair(2, "Custom Doc Tab Field 2 - Tag 582"));
            arrayList.Add(new ValuePair(3, "Custom Doc Tab Field 3 - Tag 583"));
            arrayList.Add(new ValuePair(4, "Custom Doc Tab Field 4 - Tag 584"));
            arrayList.Add(new ValuePair(5, "Custom Doc Tab Field 5 - Tag 585"));
            arrayList.Add(new ValuePair(6, "Custom Doc Tab Field 6 - Tag 586"));
            arrayList.Add(new ValuePair(7, "Custom Doc Tab Field 7 - Tag 587"));
            arrayList.Add(new ValuePair(8, "Custom Doc Tab Field 8 - Tag 588"));
            arrayList.Add(new ValuePair(9, "Custom Doc Tab Field 9 - Tag 589"));
            arrayList.Add(new ValuePair(10, "Custom Doc Tab Field 10 - Tag 590"));
            arrayList.Add(new ValuePair(11, "Custom Doc Tab Field 11 - Tag 591"));
            arrayList.Add(new ValuePair(12, "Custom Doc Tab Field 12 - Tag 592"));
            arrayList.Add(new ValuePair(13, "Customer Meter Number"));
            arrayList.Add(new ValuePair(14, "Customer Account Number"));
            arrayList.Add(new ValuePair(15, "Customer Contact Name"));
            arrayList.Add(new ValuePair(16, "Customer Name"));
            arrayList.Add(new ValuePair(17, "Customer Address Line 1"));
            arrayList.Add(new ValuePair(18, "Customer Address Line 2"));
            arrayList.Add(new ValuePair(19, "Customer City Name"));
            arrayList.Add(new ValuePair(20, "Customer State Code"));
            arrayList.Add(new ValuePair(21, "Customer Postal Code"));
            arrayList.Add(new ValuePair(22, "Customer Phone Number"));
            arrayList.Add(new ValuePair(23, "Customer Fax Number"));
            arrayList.Add(new ValuePair(24, "Customer Pager Number"));
            arrayList.Add(new ValuePair(25, "Customer eMail"));
            arrayList.Add(new ValuePair(26, "Customer Origin Country Code"));
            arrayList.Add(new ValuePair(27, "Customer Origin Service Code"));
            arrayList.Add(new ValuePair(28, "Customer Origin Postal Code"));
            arrayList.Add(new ValuePair(29, "Customer Software Version"));
            arrayList.Add(new ValuePair(30, "Customer Insight ID"));
            arrayList.Add(new ValuePair(31, "Sender Company"));
            arrayList.Add(new ValuePair(32, "Sender Contact Name"));
            arrayList.Add(new ValuePair(33, "Sender Department"));
            arrayList.Add(new ValuePair(34, "Sender Address Line 1"));
            arrayList.Add(new ValuePair(35, "Sender Address Line 2"));
            arrayList.Add(new ValuePair(36, "Sender City"));
            arrayList.Add(new ValuePair(37, "Sender State Code"));
            arrayList.Add(new ValuePair(38, "Sender Postal Code"));
            arrayList.Add(new ValuePair(39, "Sender Country Code"));
            arrayList.Add(new ValuePair(40, "Sender Phone Number"));
            arrayList.Add(new ValuePair(41, "Sender eMail"));
            arrayList.Add(new ValuePair(42, "Sender Pager Number"));
            arrayList.Add(new ValuePair(43, "Sender Fax Number"));
            arrayList.Add(new ValuePair(44, "Sender Account Number"));
            arrayList.Add(new ValuePair(45, "Recipient Company"));
            arrayList.Add(new ValuePair(46, "Recipient Contact Name"));
            arrayList.Add(new ValuePair(47, "Recipient Department"));
            arrayList.Add(new ValuePair(48, "Recipient Address Line 1"));
            arrayList.Add(new ValuePair(49, "Recipient Address Line 2"));
            arrayList.Add(new ValuePair(50, "Recipient City"));
            arrayList.Add(new ValuePair(51, "Recipient State Code"));
            arrayList.Add(new ValuePair(52, "Recipient Postal Code"));
            arrayList.Add(new ValuePair(53, "Recipient Country Code"));
            arrayList.Add(new ValuePair(54, "Recipient Phone Number"));
            arrayList.Add(new ValuePair(55, "Reference Information / Description"));
            arrayList.Add(new ValuePair(56, "Total Packages"));
            arrayList.Add(new ValuePair(57, "Payor Account Number / Bill Account Number"));
            arrayList.Add(new ValuePair(58, "Ship Date & Time"));
            arrayList.Add(new ValuePair(59, "Meter Number"));
            arrayList.Add(new ValuePair(60, "Tracking Number"));
            arrayList.Add(new ValuePair(61, "Service Type"));
            arrayList.Add(new ValuePair(62, "Declared Value"));
            arrayList.Add(new ValuePair(63, "Ship Weight / Package Weight"));
            arrayList.Add(new ValuePair(64, "Packages Length"));
            arrayList.Add(new ValuePair(65, "Package Width"));
            arrayList.Add(new ValuePair(66, "Package Height"));
            arrayList.Add(new ValuePair(67, "Dim Weight"));
            arrayList.Add(new ValuePair(68, "Weight Unit"));
            arrayList.Add(new ValuePair(69, "Package Sequence"));
            // 82 follows 69, as in the ground list.
            arrayList.Add(new ValuePair(82, "Earned Discount Amount"));

            #region Alternate Fields
            // Full alternate-rate block, identical to the other lists.
            arrayList.Add(new ValuePair(94, "Alternate Base Rate"));
            arrayList.Add(new ValuePair(95, "Alternate Discount"));
            arrayList.Add(new ValuePair(96, "Alternate Total Surcharge"));
            arrayList.Add(new ValuePair(97, "Alternate Net Charge"));
            arrayList.Add(new ValuePair(98, "Alternate Fuel Surcharge"));
            arrayList.Add(new ValuePair(99, "Alternate Declared Value Surcharge"));
            arrayList.Add(new ValuePair(100, "Alternate Minimum Package Charge"));
            arrayList.Add(new ValuePair(101, "Alternate ODA Surcharge"));
            arrayList.Add(new ValuePair(102, "Alternate Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(103, "Alternate Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(104, "Alternate Dangerous Goods Surcharge"));
            arrayList.Add(new ValuePair(105, "Alternate Residential Delivery Surcharge"));
            arrayList.Add(new ValuePair(106, "Alternate COD Surcharge"));
            arrayList.Add(new ValuePair(107, "Alternate OPA Surcharge"));
            arrayList.Add(new ValuePair(108, "Alternate Inside Pickup Surcharge"));
            arrayList.Add(new ValuePair(109, "Alternate Inside Delivery Surcharge"));
            arrayList.Add(new ValuePair(110, "Alternate Delivery Area Surcharge"));
            arrayList.Add(new ValuePair(111, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(112, "Alternate Rate Return Code"));
            arrayList.Add(new ValuePair(113, "Alternate Rate Currency Code"));
            arrayList.Add(new ValuePair(114, "Alternate Handling Charges"));
            arrayList.Add(new ValuePair(115, "Alternate Total Customer Handling Charge"));
            arrayList.Add(new ValuePair(116, "Alternate NSC Surcharge"));
            arrayList.Add(new ValuePair(117, "Alternate Offshore Surcharge"));
            arrayList.Add(new ValuePair(118, "Alternate Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(119, "Alternate Dry Ice Surcharge"));
            arrayList.Add(new ValuePair(120, "Alternate Email Label Surcharge"));
            arrayList.Add(new ValuePair(121, "Alternate Print Return Label Surcharge"));
            arrayList.Add(new ValuePair(122, "Alternate TPC Surcharge"));
            arrayList.Add(new ValuePair(123, "Alternate Europe First Surcharge"));
            arrayList.Add(new ValuePair(124, "Alternate Residential Rural Surcharge"));
            arrayList.Add(new ValuePair(125, "Alternate Date Certain Delivery Surcharge"));
            arrayList.Add(new ValuePair(126, "Alternate Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(127, "Alternate Evening Delivery Surcharge"));
            arrayList.Add(new ValuePair(128, "Alternate GST"));
            arrayList.Add(new ValuePair(129, "Alternate QST"));
            arrayList.Add(new ValuePair(130, "Alternate HST"));
            arrayList.Add(new ValuePair(131, "Alternate Net Freight Charge Before CA Taxes"));
            arrayList.Add(new ValuePair(132, "Alternate Total Surcharge Before CA Taxes"));
            arrayList.Add(new ValuePair(133, "Alternate Total Customer Handling Before CA Taxes"));
            arrayList.Add(new ValuePair(134, "Alternate Mexico IVA Tax"));
            arrayList.Add(new ValuePair(135, "Alternate NonMachinable Surcharge"));
            arrayList.Add(new ValuePair(136, "Alternate Delivery and Returns Surcharge"));
            arrayList.Add(new ValuePair(137, "Alternate Signature Svc Surcharge"));
            arrayList.Add(new ValuePair(138, "Alternate Dynamic Surcharge Code"));
            arrayList.Add(new ValuePair(139, "Alternate Dynamic Surcharge Value"));
            arrayList.Add(new ValuePair(140, "Alternate Bonus Discount"));
            arrayList.Add(new ValuePair(141, "Alternate Earned Discount"));
            arrayList.Add(new ValuePair(142, "Bonus Discount"));
            arrayList.Add(new ValuePair(143, "Peak Surcharge"));
            arrayList.Add(new ValuePair(144, "List Peak Surcharge"));
            arrayList.Add(new ValuePair(145, "Alternate Peak Surcharge"));
            arrayList.Add(new ValuePair(146, "Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(147, "List Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(148, "Alternate Peak Residential Surcharge"));
            arrayList.Add(new ValuePair(149, "Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(150, "List Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(151, "Alternate Peak Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(152, "Alternate Additional Handling Surcharge Type"));
            arrayList.Add(new ValuePair(153, "Peak Oversize Charge"));
            arrayList.Add(new ValuePair(154, "List Peak Oversize Charge"));
            arrayList.Add(new ValuePair(155, "Alternate Peak Oversize Charge"));
            arrayList.Add(new ValuePair(156, "Alternate Oversize Surcharge"));
            #endregion
            // Codes 501 to 526 match the ground list, including the repeated "Purchase Order
            // Number" and "Invoice Number" labels at 512 and 514.
            arrayList.Add(new ValuePair(501, "Ground Account Number"));
            arrayList.Add(new ValuePair(502, "Sender IRS / EIN Number"));
            arrayList.Add(new ValuePair(503, "Recipient IRS / EIN Number"));
            arrayList.Add(new ValuePair(504, "COD Collect Amount"));
            arrayList.Add(new ValuePair(505, "COD/ECOD Collection Type"));
            arrayList.Add(new ValuePair(506, "Home Delivery Type"));
            arrayList.Add(new ValuePair(507, "Home Delivery Date"));
            arrayList.Add(new ValuePair(508, "Home Delivery Phone Number"));
            arrayList.Add(new ValuePair(509, "Ship Alert Optional Message"));
            arrayList.Add(new ValuePair(510, "Ship Alert eMail"));
            arrayList.Add(new ValuePair(511, "Ship Alert Fax"));
            arrayList.Add(new ValuePair(512, "Purchase Order Number"));
            arrayList.Add(new ValuePair(513, "Sender Reference Number"));
            arrayList.Add(new ValuePair(514, "Invoice Number"));
            arrayList.Add(new ValuePair(515, "Currency Type"));
            arrayList.Add(new ValuePair(516, "Terms of Sale"));
            arrayList.Add(new ValuePair(517, "Country of Ultimate Destination"));
            arrayList.Add(new ValuePair(518, "Package Description"));
            arrayList.Add(new ValuePair(519, "Country of Origin"));
            // Charge totals 520 to 526 as in the ground list.
            arrayList.Add(new ValuePair(520, "Base Rate Amount"));
            arrayList.Add(new ValuePair(521, "Total Surcharge Amount"));
            arrayList.Add(new ValuePair(522, "Total Discount Amount"));
            arrayList.Add(new ValuePair(523, "Total Rebate Amount"));
            arrayList.Add(new ValuePair(524, "Net Charge Amount"));
            arrayList.Add(new ValuePair(525, "Total Customs Value"));
            arrayList.Add(new ValuePair(526, "Declared Value Surcharge"));
            arrayList.Add(new ValuePair(529, "Dangerous Goods Surcharge"));
            arrayList.Add(new ValuePair(530, "COD Surcharge"));
            // 92 AHS Surcharge Amount is inserted between 530 and 532, as in the ground list; 527,
            // 528 and 531 have no entry.
            arrayList.Add(new ValuePair(92, "AHS Surcharge Amount"));            
            arrayList.Add(new ValuePair(532, "Pre Delivery Notification Surcharge"));
            arrayList.Add(new ValuePair(533, "Evening Delivery Surcharge"));
            arrayList.Add(new ValuePair(534, "Date Certain Delivery Surcharge"));
            arrayList.Add(new ValuePair(535, "Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(536, "Signature Service Surcharge"));
            arrayList.Add(new ValuePair(537, "Residential Surcharge"));

            // Only 70 and 72 here; 74 Signature Option Fee is not in this list, though 75 is.
            arrayList.Add(new ValuePair(70, "Handling Charge Amount"));
            arrayList.Add(new ValuePair(72, "Total Customer Charge Amount"));

            // List surcharge amounts 539 to 549 with 93 inserted after 540, the same sequence as
            // the ground list.
            arrayList.Add(new ValuePair(539, "List Residential Surcharge Amount"));
            arrayList.Add(new ValuePair(540, "List COD Surcharge Amount"));
            arrayList.Add(new ValuePair(93, "List AHS Surcharge Amount"));            
            arrayList.Add(new ValuePair(544, "List Residential Rural Surcharge Amount"));
            arrayList.Add(new ValuePair(545, "List Signature Service Surcharge Amount"));
            arrayList.Add(new ValuePair(546, "List Date Certain Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(547, "List Appointment Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(548, "List Evening Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(549, "List Shipment Notify Surcharge Amount"));
            // Same before-Canada-tax codes as the ground list, with labels free of extra spaces
            // and 554 worded as a net freight charge.
            arrayList.Add(new ValuePair(554, "Net Freight Charge Before Canada Taxes"));
            arrayList.Add(new ValuePair(555, "Total Surcharge Amount Before Canada Taxes"));
            arrayList.Add(new ValuePair(556, "Total Customer Handling Charge Before Canada Taxes"));
            // 76 to 81 repeat the "Purchase Order Number" and "Invoice Number" texts already used
            // by 512 and 514.
            arrayList.Add(new ValuePair(76, "Purchase Order Number"));
            arrayList.Add(new ValuePair(77, "Invoice Number"));
            arrayList.Add(new ValuePair(78, "Pkg Purchase Order Number"));
            arrayList.Add(new ValuePair(79, "Pkg Invoice Number"));
            arrayList.Add(new ValuePair(80, "RFID/EPC Number"));
            arrayList.Add(new ValuePair(81, "Transaction ID"));
            // 553 Recipient Location Number follows 81; the ground list's 560 Clearance Entry Fee
            // is not added here.
            arrayList.Add(new ValuePair(553, "Recipient Location Number"));
            // List values 71, 73, 75 and 83 to 89; unlike the ground list this run includes 89.
            arrayList.Add(new ValuePair(71, "List Handling Charge Amount"));
            arrayList.Add(new ValuePair(73, "List Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(75, "List Signature Option Fee"));
            arrayList.Add(new ValuePair(83, "List Total Surcharge"));
            arrayList.Add(new ValuePair(84, "List Base Charge "));
            arrayList.Add(new ValuePair(85, "List Net Charge Amount "));
            arrayList.Add(new ValuePair(86, "List Net Freight Charge Before Canada Taxes"));
            arrayList.Add(new ValuePair(87, "List Total Surcharge Amount Before Canada Taxes"));
            arrayList.Add(new ValuePair(88, "List Total Customer Handling Charge Before Canada Taxes"));            
            arrayList.Add(new ValuePair(89, "List Dangerous Goods/HazMat Surcharge"));
            
            // AHS type 90 and List type 91 are the last entries of the TD ground list.
            arrayList.Add(new ValuePair(90, "AHS Surcharge Type"));            
            arrayList.Add(new ValuePair(91, "List AHS Surcharge Type"));
            // Returns the TD ground list; nothing in it depends on instance state.
            return arrayList;
        }

        /// <summary>
        /// Builds the DIA list by appending thirteen return-label and surcharge entries to a full
        /// intra-country list, so it inherits both settings: the tax pair and the Mexico entries
        /// appear here under the same conditions, and a null IntraCountryName throws before any DIA
        /// entry is added. With default state the list holds 310 + 13 = 323 entries.
        /// </summary>
        public ArrayList getDIADocTabFields()
        {
            ArrayList arrayList = new ArrayList();
            // Appends to the object getIntraCountryDocTab returns; because that method builds a
            // new list on every call, an intra-country list a caller obtained earlier is not
            // changed by the additions below.
            arrayList = getIntraCountryDocTab();    
            // Codes 650 to 659 describe the DIA return label: tracking number, form code, name,
            // company, two address lines, city, state or province, postal code and phone. The
            // labels of 652 and 659 end with a space. In the LTL list the same codes are export
            // broker and alternate billing fields.
            arrayList.Add(new ValuePair(650, "D.I.A. Return Tracking Number"));
            arrayList.Add(new ValuePair(651, "D.I.A. Return Form Code"));
            arrayList.Add(new ValuePair(652, "D.I.A. Return Name "));
            arrayList.Add(new ValuePair(653, "D.I.A. Return Company Name"));
            arrayList.Add(new ValuePair(654, "D.I.A. Return Address Line 1"));
            arrayList.Add(new ValuePair(655, "D.I.A. Return Address Line 2"));
            arrayList.Add(new ValuePair(656, "D.I.A. Return City"));
            arrayList.Add(new ValuePair(657, "D.I.A. Return State/Province"));
            arrayList.Add(new ValuePair(658, "D.I.A. Return Postal Code"));
            arrayList.Add(new ValuePair(659, "D.I.A. Return Phone Number "));
            // 660 to 662 are the DIA surcharge as base, List and Alternate, the last entries of
            // the list.
            arrayList.Add(new ValuePair(660, "D.I.A. Surcharge"));
            arrayList.Add(new ValuePair(661, "List D.I.A. Surcharge"));
            arrayList.Add(new ValuePair(662, "Alternate D.I.A. Surcharge"));
            // Returns the extended list; getIntraMXPitstopDocTab hands this same object straight
            // to its caller.
            return arrayList;
        }

        /// <summary>
        /// Returns exactly what getDIADocTabFields returns, so the Mexico pitstop list equals the
        /// DIA list entry for entry. The freight-to-collect entries 713 and 720 to 722 appear in it
        /// only when IntraCountryName upper-cases to "MXEXPMX", and the VAT pair only when the tax
        /// flag is set.
        /// </summary>
        public ArrayList getIntraMXPitstopDocTab()
        {
            ArrayList arrayList = new ArrayList();
            // Any change to the DIA or intra-country builders changes this list too, since no
            // entries of its own are added.
            arrayList = getDIADocTabFields();            
            return arrayList;            
        }
        /// <summary>
        /// Builds the LTL freight list, which reads no instance state. It keeps the shared codes 0
        /// to 69 but has no alternate-rate block, adds only 70, 72, 90 and 92 below 501, and then
        /// uses its own numbering from 501 to 691 for freight charges, billing parties, service
        /// centers, pickup data, notifications, taxes and accessorial surcharges. Codes 528 to 537,
        /// 548 and 618 to 622 have no entry.
        /// </summary>
        public ArrayList getLTLFreightDocTab()
        {
            ArrayList arrayList = new ArrayList();
            arrayList.Add(new ValuePair(0, "-- none --"));
            arrayList.Add(new ValuePair(1, "Custom Doc Tab Field 1 - Tag 581"));
            arrayList.Add(new ValuePair(2, "Custom Doc Tab Field 2 - Tag 582"));
            arrayList.Add(new ValuePair(3, "Custom Doc Tab Field 3 - Tag 583"));
            arrayList.Add(new ValuePair(4, "Custom Doc Tab Field 4 - Tag 584"));
            arrayList.Add(new ValuePair(5, "Custom Doc Tab Field 5 - Tag 585"));
            arrayList.Add(new ValuePair(6, "Custom Doc Tab Field 6 - Tag 586"));
            arrayList.Add(new ValuePair(7, "Custom Doc Tab Field 7 - Tag 587"));
            arrayList.Add(new ValuePair(8, "Custom Doc Tab Field 8 - Tag 588"));
            arrayList.Add(new ValuePair(9, "Custom Doc Tab Field 9 - Tag 589"));
            arrayList.Add(new ValuePair(10, "Custom Doc Tab Field 10 - Tag 590"));
            arrayList.Add(new ValuePair(11, "Custom Doc Tab Field 11 - Tag 591"));
            arrayList.Add(new ValuePair(12, "Custom Doc Tab Field 12 - Tag 592"));
            arrayList.Add(new ValuePair(13, "Customer Meter Number"));
            arrayList.Add(new ValuePair(14, "Customer Account Number"));
            arrayList.Add(new ValuePair(15, "Customer Contact Name"));
            arrayList.Add(new ValuePair(16, "Customer Name"));
            arrayList.Add(new ValuePair(17, "Customer Address Line 1"));
            arrayList.Add(new ValuePair(18, "Customer Address Line 2"));
            arrayList.Add(new ValuePair(19, "Customer City Name"));
            arrayList.Add(new ValuePair(20, "Customer State Code"));
            arrayList.Add(new ValuePair(21, "Customer Postal Code"));
            arrayList.Add(new ValuePair(22, "Customer Phone Number"));
            arrayList.Add(new ValuePair(23, "Customer Fax Number"));
            arrayList.Add(new ValuePair(24, "Customer Pager Number"));
            arrayList.Add(new ValuePair(25, "Customer eMail"));
            arrayList.Add(new ValuePair(26, "Customer Origin Country Code"));
            arrayList.Add(new ValuePair(27, "Customer Origin Service Code"));
            arrayList.Add(new ValuePair(28, "Customer Origin Postal Code"));
            arrayList.Add(new ValuePair(29, "Customer Software Version"));
            arrayList.Add(new ValuePair(30, "Customer Insight ID"));
            arrayList.Add(new ValuePair(31, "Sender Company"));
            arrayList.Add(new ValuePair(32, "Sender Contact Name"));
            arrayList.Add(new ValuePair(33, "Sender Department"));
            arrayList.Add(new ValuePair(34, "Sender Address Line 1"));
            arrayList.Add(new ValuePair(35, "Sender Address Line 2"));
            arrayList.Add(new ValuePair(36, "Sender City"));
            arrayList.Add(new ValuePair(37, "Sender State Code"));
            arrayList.Add(new ValuePair(38, "Sender Postal Code"));
            arrayList.Add(new ValuePair(39, "Sender Country Code"));
            arrayList.Add(new ValuePair(40, "Sender Phone Number"));
            arrayList.Add(new ValuePair(41, "Sender eMail"));
            arrayList.Add(new ValuePair(42, "Sender Pager Number"));
            arrayList.Add(new ValuePair(43, "Sender Fax Number"));
            arrayList.Add(new ValuePair(44, "Sender Account Number"));
            arrayList.Add(new ValuePair(45, "Recipient Company"));
            arrayList.Add(new ValuePair(46, "Recipient Contact Name"));
            arrayList.Add(new ValuePair(47, "Recipient Department"));
            arrayList.Add(new ValuePair(48, "Recipient Address Line 1"));
            arrayList.Add(new ValuePair(49, "Recipient Address Line 2"));
            arrayList.Add(new ValuePair(50, "Recipient City"));
            arrayList.Add(new ValuePair(51, "Recipient State Code"));
            arrayList.Add(new ValuePair(52, "Recipient Postal Code"));
            arrayList.Add(new ValuePair(53, "Recipient Country Code"));
            arrayList.Add(new ValuePair(54, "Recipient Phone Number"));
            arrayList.Add(new ValuePair(55, "Reference Information / Description"));
            arrayList.Add(new ValuePair(56, "Total Packages"));
            arrayList.Add(new ValuePair(57, "Payor Account Number / Bill Account Number"));
            arrayList.Add(new ValuePair(58, "Ship Date & Time"));
            arrayList.Add(new ValuePair(59, "Meter Number"));
            arrayList.Add(new ValuePair(60, "Tracking Number"));
            arrayList.Add(new ValuePair(61, "Service Type"));
            arrayList.Add(new ValuePair(62, "Declared Value"));
            arrayList.Add(new ValuePair(63, "Ship Weight / Package Weight"));
            arrayList.Add(new ValuePair(64, "Packages Length"));
            arrayList.Add(new ValuePair(65, "Package Width"));
            arrayList.Add(new ValuePair(66, "Package Height"));
            arrayList.Add(new ValuePair(67, "Dim Weight"));
            arrayList.Add(new ValuePair(68, "Weight Unit"));
            arrayList.Add(new ValuePair(69, "Package Sequence"));
            // Of the handling and AHS codes only 70, 72, 90 and 92 are included; there are no List
            // variants such as 71 or 93 in this list.
            arrayList.Add(new ValuePair(70, "Handling Charge Amount"));
            arrayList.Add(new ValuePair(72, "Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(90, "AHS Surcharge Type"));
            arrayList.Add(new ValuePair(92, "AHS Surcharge Amount"));
            // LTL codes 501 to 524 are charge amounts and billed weight, in an order unrelated to
            // the ground or express numbering: 501 here is Base Rate Amount and 503 Net Charge
            // Amount.
            arrayList.Add(new ValuePair(501, "Base Rate Amount"));
            arrayList.Add(new ValuePair(502, "Rebate Amount"));
            arrayList.Add(new ValuePair(503, "Net Charge Amount"));
            arrayList.Add(new ValuePair(504, "Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(505, "Bill Weight"));
            arrayList.Add(new ValuePair(506, "COD Surcharge"));
            arrayList.Add(new ValuePair(507, "DG Surcharge"));
            arrayList.Add(new ValuePair(508, "Date Certain Delivery Surcharge"));            
            // 509 and 516 carry the same label text, so only the code distinguishes the two
            // entries.
            arrayList.Add(new ValuePair(509, "H3 Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(510, "Dry Ice Surcharge"));            
            arrayList.Add(new ValuePair(511, "Evening Delivery Surcharge"));
            arrayList.Add(new ValuePair(512, "Fuel Surcharge Amount"));            
            arrayList.Add(new ValuePair(513, "Inside Pickup Surcharge Amount"));
            arrayList.Add(new ValuePair(514, "Net ChargeA mount"));                        
            arrayList.Add(new ValuePair(515, "Offshore Surcharge Amount"));
            arrayList.Add(new ValuePair(516, "H3 Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(517, "H3 Pickup Surcharge Amount"));
            arrayList.Add(new ValuePair(518, "Other Surcharge Amount"));            
            arrayList.Add(new ValuePair(519, "Priority Alert Surcharge Amount"));
            arrayList.Add(new ValuePair(520, "PCV Surcharge"));
            arrayList.Add(new ValuePair(521, "Residential Surcharge Amount"));                        
            arrayList.Add(new ValuePair(522, "Saturday Delivery Surcharge Amount"));
            arrayList.Add(new ValuePair(523, "Saturday Pickup Surcharge Amount"));                        
            arrayList.Add(new ValuePair(524, "Signature Service Surcharge"));            
            // 525 to 527 hold the freight payor role, sender phone extension and consignee ID; 665
            // later carries a consignee ID label again, differing only in case.
            arrayList.Add(new ValuePair(525, "Freight Payor Role/Type"));
            arrayList.Add(new ValuePair(526, "Sender Phone Extension"));            
            arrayList.Add(new ValuePair(527, "Consignee ID"));
            // Codes 538 to 547 and 549 describe a LORLEBEX billing party: country, company, two
            // address lines, city, state or province, postal code, phone, extension, email and
            // account number; 548 has no entry.
            arrayList.Add(new ValuePair(538, "LORLEBEX Billing Country Code"));
            arrayList.Add(new ValuePair(539, "LORLEBEX Billing Company Name"));
            arrayList.Add(new ValuePair(540, "LORLEBEX Billing Address Line1"));
            arrayList.Add(new ValuePair(541, "LORLEBEX Billing Address Line2"));
            arrayList.Add(new ValuePair(542, "LORLEBEX Billing City"));
            arrayList.Add(new ValuePair(543, "LORLEBEX Billing State Or Province"));
            arrayList.Add(new ValuePair(544, "LORLEBEX Billing Postal Code"));
            arrayList.Add(new ValuePair(545, "LORLEBEX Billing Telephone"));
            arrayList.Add(new ValuePair(546, "LORLEBEX Billing Extension"));
            arrayList.Add(new ValuePair(547, "LORLEBEX Billing EmailID"));
            arrayList.Add(new ValuePair(549, "LORLEBEX Account Number"));
            // 550 to 553 cover COD remit-to phone extension and country, article type and excess
            // liability amount.
            arrayList.Add(new ValuePair(550, "COD Remit To Phone Extension"));
            arrayList.Add(new ValuePair(551, "COD Remit To Country"));
            arrayList.Add(new ValuePair(552, "Article Type"));
            arrayList.Add(new ValuePair(553, "Excess Liability Amount"));
            // Codes 554 to 570 describe the freight itself and delivery terms: package type,
            // handling units, lift gate and inside pickup or delivery terms, guaranteed service,
            // custom delivery window, emailed documents and the file paths of the bill of lading
            // and address label.
            arrayList.Add(new ValuePair(554, "LTL Freight Package Type"));
            arrayList.Add(new ValuePair(555, "Total Handling Units"));
            arrayList.Add(new ValuePair(556, "Lift gate at Pickup Term"));
            arrayList.Add(new ValuePair(557, "Lift gate at Delivery Term"));
            arrayList.Add(new ValuePair(558, "Inside Pickup Term"));
            arrayList.Add(new ValuePair(559, "Inside Delivery Term"));
            arrayList.Add(new ValuePair(560, "Guaranteed Services Upgrade"));
            arrayList.Add(new ValuePair(561, "Guaranteed Exact Time"));
            arrayList.Add(new ValuePair(562, "Custom Delivery Indicator"));
            arrayList.Add(new ValuePair(563, "Custom Delivery Time"));
            arrayList.Add(new ValuePair(564, "Custom Delivery Start Date"));
            arrayList.Add(new ValuePair(565, "Custom Delivery End Date"));
            arrayList.Add(new ValuePair(566, "Custom Delivery Date"));
            arrayList.Add(new ValuePair(567, "Email Documents Indicator"));
            arrayList.Add(new ValuePair(568, "Email Documents to"));
            arrayList.Add(new ValuePair(569, "BOL Image File Path"));
            arrayList.Add(new ValuePair(570, "LTL Address Label File Path"));
            // Codes 571 to 574 are the pickup request flag, requested date and dock ready and
            // close times; 575 to 587 describe the origin service center and origin carrier.
            arrayList.Add(new ValuePair(571, "LTL Freight Pickup Flag"));
            arrayList.Add(new ValuePair(572, "Requested Pickup Date"));
            arrayList.Add(new ValuePair(573, "Dock Ready Time"));
            arrayList.Add(new ValuePair(574, "Dock Close Time"));
            arrayList.Add(new ValuePair(575, "Origin Service Center Name"));
            arrayList.Add(new ValuePair(576, "Origin Service Center Alpha ID"));
            arrayList.Add(new ValuePair(577, "Origin Service Center Address"));
            arrayList.Add(new ValuePair(578, "Origin Service Center City"));
            arrayList.Add(new ValuePair(579, "Origin Service Center State"));
            arrayList.Add(new ValuePair(580, "Origin Service Center Zip"));
            arrayList.Add(new ValuePair(581, "Origin Service Center Country"));
            arrayList.Add(new ValuePair(582, "Origin Service Center PhoneNumber"));
            arrayList.Add(new ValuePair(583, "Origin Service Center FaxNumber"));
            arrayList.Add(new ValuePair(584, "Origin Service Center ManagerName"));
            arrayList.Add(new ValuePair(585, "Origin Carrier Code"));
            arrayList.Add(new ValuePair(586, "Origin Carrier Name"));
            arrayList.Add(new ValuePair(587, "Origin Local Service"));
            // Codes 588 to 600 mirror the origin block for the destination service center and
            // carrier, one code per field in the same order.
            arrayList.Add(new ValuePair(588, "Destination Service Center Name"));
            arrayList.Add(new ValuePair(589, "Destination Service Center Alpha IDs"));
            arrayList.Add(new ValuePair(590, "Destination Service Center Address"));
            arrayList.Add(new ValuePair(591, "Destination Service Center City"));
            arrayList.Add(new ValuePair(592, "Destination Service Center State"));
            arrayList.Add(new ValuePair(593, "Destination Service Center Zip"));
            arrayList.Add(new ValuePair(594, "Destination Service Center Country"));
            arrayList.Add(new ValuePair(595, "Destination Service Center Phone Number"));
            arrayList.Add(new ValuePair(596, "Destination Service Center Fax Number"));
            arrayList.Add(new ValuePair(597, "Destination Service Center Manager Name"));
            arrayList.Add(new ValuePair(598, "Destination Carrier Code"));
            arrayList.Add(new ValuePair(599, "Destination Carrier Name"));
            arrayList.Add(new ValuePair(600, "Destination Local Service"));
            // 601 to 604 identify who submitted the pickup (company, contact, phone, email) and
            // 605 to 607 the contact at the dock.
            arrayList.Add(new ValuePair(601, "LTL Pickup Submitted by Company"));
            arrayList.Add(new ValuePair(602, "LTL Pickup Submitted by Contact"));
            arrayList.Add(new ValuePair(603, "LTL Pickup Submitted by Telephone"));
            arrayList.Add(new ValuePair(604, "LTL Pickup Submitted by Email"));
            arrayList.Add(new ValuePair(605, "At Dock Contact"));
            arrayList.Add(new ValuePair(606, "At dock telephone"));
            arrayList.Add(new ValuePair(607, "At Dock Email"));
            // Codes 608 to 617 hold rating details: quote number, scale, zone, fuel surcharge
            // percent, a surcharge type and amount, rate and shipment type, dim unit and whether
            // dim weight was used.
            arrayList.Add(new ValuePair(608, "LTL Rate Quote Number"));
            arrayList.Add(new ValuePair(609, "LTL Rate Scale"));
            arrayList.Add(new ValuePair(610, "LTL Rate Zone"));
            arrayList.Add(new ValuePair(611, "LTL Fuel Surcharge Percent"));
            arrayList.Add(new ValuePair(612, "LTL Surcharge Type"));
            arrayList.Add(new ValuePair(613, "LTL Surcharge Amount"));
            arrayList.Add(new ValuePair(614, "Rate Type"));
            arrayList.Add(new ValuePair(615, "Shipment Type"));
            arrayList.Add(new ValuePair(616, "Dim UOM"));
            arrayList.Add(new ValuePair(617, "Dim Weight Used"));            
            // The list resumes at 623 with fuel percentage and further surcharges and the ship
            // unit; 618 to 622 have no entry in this list.
            arrayList.Add(new ValuePair(623, "Fuel Percentage"));
            arrayList.Add(new ValuePair(624, "Inside Delivery Surcharge"));
            arrayList.Add(new ValuePair(625, "Oversize Surcharge"));
            arrayList.Add(new ValuePair(626, "Ship UOM"));
            arrayList.Add(new ValuePair(627, "TPC Surcharge"));
            // 628 to 633 are tendered-notification recipients: sender, recipient, broker and three
            // others.
            arrayList.Add(new ValuePair(628, "Sender Tendered Notification"));
            arrayList.Add(new ValuePair(629, "Recipient Tendered Notification"));
            arrayList.Add(new ValuePair(630, "Broker Tendered Notification"));
            arrayList.Add(new ValuePair(631, "Other Tendered Notification 1"));
            arrayList.Add(new ValuePair(632, "Other Tendered Notification 2"));
            arrayList.Add(new ValuePair(633, "Other Tendered Notification 3"));
            // Codes 634 to 645 describe a third party: account, contact, company, two address
            // lines, city, state, postal and country code, phone, extension and email.
            arrayList.Add(new ValuePair(634, "Third Party Account Number"));
            arrayList.Add(new ValuePair(635, "Third Party Contact Name"));
            arrayList.Add(new ValuePair(636, "Third Party Company Name"));
            arrayList.Add(new ValuePair(637, "Third Party Address 1"));
            arrayList.Add(new ValuePair(638, "Third Party Address 2"));
            arrayList.Add(new ValuePair(639, "Third Party City"));
            arrayList.Add(new ValuePair(640, "Third Party State"));
            arrayList.Add(new ValuePair(641, "Third Party Postal Code"));
            arrayList.Add(new ValuePair(642, "Third Party Country Code"));
            arrayList.Add(new ValuePair(643, "Third Party Telephone"));
            arrayList.Add(new ValuePair(644, "Third Party Extension"));
            arrayList.Add(new ValuePair(645, "Third Party Email ID"));
            // 646 to 654 are the export broker's contact, company, address, city, state, postal
            // and country code and phone.
            arrayList.Add(new ValuePair(646, "Export Broker Contact Name"));
            arrayList.Add(new ValuePair(647, "Export Broker Company Name"));
            arrayList.Add(new ValuePair(648, "Export Broker Address 1"));
            arrayList.Add(new ValuePair(649, "Export Broker Address 2"));
            arrayList.Add(new ValuePair(650, "Export Broker City"));
            arrayList.Add(new ValuePair(651, "Export Broker State"));
            arrayList.Add(new ValuePair(652, "Export Broker Postal Code"));
            arrayList.Add(new ValuePair(653, "Export Broker Country Code"));
            arrayList.Add(new ValuePair(654, "Export Broker Telephone"));
            // 655 to 664 describe an alternate billing party with the same field order as the
            // export broker plus an account number first.
            arrayList.Add(new ValuePair(655, "Alternate Billing Account Number"));
            arrayList.Add(new ValuePair(656, "Alternate Billing Contact Name"));
            arrayList.Add(new ValuePair(657, "Alternate Billing Company Name"));
            arrayList.Add(new ValuePair(658, "Alternate Billing Address 1"));
            arrayList.Add(new ValuePair(659, "Alternate Billing Address 2"));
            arrayList.Add(new ValuePair(660, "Alternate Billing City"));
            arrayList.Add(new ValuePair(661, "Alternate Billing State"));
            arrayList.Add(new ValuePair(662, "Alternate Billing Postal Code"));
            arrayList.Add(new ValuePair(663, "Alternate Billing Country Code"));
            arrayList.Add(new ValuePair(664, "Alternate Billing Telephone"));
            // 665 repeats the consignee ID label of 527 in different case; 666 to 668 are the
            // terms-and-conditions flag and the subtotals to and from the border.
            arrayList.Add(new ValuePair(665, "Consignee Id"));
            arrayList.Add(new ValuePair(666, "Terms Conditions Flag"));
            arrayList.Add(new ValuePair(667, "SubTotal To Border"));
            arrayList.Add(new ValuePair(668, "SubTotal From Border"));
            // 669 to 676 are LTL tax amounts by type (export, intra, VAT, HST, GST, PST, other)
            // ending with the total.
            arrayList.Add(new ValuePair(669, "LTL Export Tax Amt"));
            arrayList.Add(new ValuePair(670, "LTL Intra Tax Amt"));
            arrayList.Add(new ValuePair(671, "LTL VAT Tax Amt"));
            arrayList.Add(new ValuePair(672, "LTL HST Tax Amt"));
            arrayList.Add(new ValuePair(673, "LTL GST Tax Amt"));
            arrayList.Add(new ValuePair(674, "LTL PST Tax Amt"));
            arrayList.Add(new ValuePair(675, "LTL Other Tax Amt"));
            arrayList.Add(new ValuePair(676, "LTL Total Tax Amt"));
            // 677 to 679 hold shipment volume type, offeror name and the shipment number string.
            arrayList.Add(new ValuePair(677, "Shipment Volume Type"));
            arrayList.Add(new ValuePair(678, "Offeror Name"));
            arrayList.Add(new ValuePair(679, "Shipment Number String"));
            // Codes 680 to 690 are accessorial surcharges such as residential pickup, pallet
            // weight, excess value, extreme length, guarantee, lift gate, limited access,
            // pre-delivery notification and freeze protection.
            arrayList.Add(new ValuePair(680, "Residential Pickup Surcharge"));
            arrayList.Add(new ValuePair(681, "Pallet Weight Surcharge"));
            arrayList.Add(new ValuePair(682, "Excess Value Surcharge"));
            arrayList.Add(new ValuePair(683, "Extreme Length Surcharge"));
            arrayList.Add(new ValuePair(684, "Freight Guarantee Surcharge"));
            arrayList.Add(new ValuePair(685, "Liftgate Delivery Surcharge"));
            arrayList.Add(new ValuePair(686, "Liftgate Pickup Surcharge"));
            arrayList.Add(new ValuePair(687, "Limited Access Delivery Surcharge"));
            arrayList.Add(new ValuePair(688, "Limited Access Pickup Surcharge"));
            arrayList.Add(new ValuePair(689, "PreDelivery Notify Surcharge"));
            arrayList.Add(new ValuePair(690, "Freezable Protection Surcharge"));
            // 691 Terms of Sale is the last LTL entry; the intra-country list uses 596 for terms
            // of sale and the ground lists 516.
            arrayList.Add(new ValuePair(691, "Terms of Sale"));
            return arrayList;
        }

        /// <summary>
        /// Builds the SmartPost list, which reads no instance state. It has the shared codes 0 to
        /// 69 except 62, reuses 73 to 80 for SmartPost charge and unit fields, keeps only part of
        /// the alternate block, and adds SmartPost fields 501 to 514 plus 568 and 759.
        /// </summary>
        public ArrayList getSmartpostDocTab()
        {
            ArrayList arrayList = new ArrayList();

            arrayList.Add(new ValuePair(0, "-- none --"));
            arrayList.Add(new ValuePair(1, "Custom Doc Tab Field 1 - Tag 581"));
            arrayList.Add(new ValuePair(2, "Custom Doc Tab Field 2 - Tag 582"));
            arrayList.Add(new ValuePair(3, "Custom Doc Tab Field 3 - Tag 583"));
            arrayList.Add(new ValuePair(4, "Custom Doc Tab Field 4 - Tag 584"));
            arrayList.Add(new ValuePair(5, "Custom Doc Tab Field 5 - Tag 585"));
            arrayList.Add(new ValuePair(6, "Custom Doc Tab Field 6 - Tag 586"));
            arrayList.Add(new ValuePair(7, "Custom Doc Tab Field 7 - Tag 587"));
            arrayList.Add(new ValuePair(8, "Custom Doc Tab Field 8 - Tag 588"));
            arrayList.Add(new ValuePair(9, "Custom Doc Tab Field 9 - Tag 589"));
            arrayList.Add(new ValuePair(10, "Custom Doc Tab Field 10 - Tag 590"));
            arrayList.Add(new ValuePair(11, "Custom Doc Tab Field 11 - Tag 591"));
            arrayList.Add(new ValuePair(12, "Custom Doc Tab Field 12 - Tag 592"));
            arrayList.Add(new ValuePair(13, "Customer Meter Number"));
            arrayList.Add(new ValuePair(14, "Customer Account Number"));
            arrayList.Add(new ValuePair(15, "Customer Contact Name"));
            arrayList.Add(new ValuePair(16, "Customer Name"));
            arrayList.Add(new ValuePair(17, "Customer Address Line 1"));
            arrayList.Add(new ValuePair(18, "Customer Address Line 2"));
            arrayList.Add(new ValuePair(19, "Customer City Name"));
            arrayList.Add(new ValuePair(20, "Customer State Code"));
            arrayList.Add(new ValuePair(21, "Customer Postal Code"));
            arrayList.Add(new ValuePair(22, "Customer Phone Number"));
            arrayList.Add(new ValuePair(23, "Customer Fax Number"));
            arrayList.Add(new ValuePair(24, "Customer Pager Number"));
            arrayList.Add(new ValuePair(25, "Customer eMail"));
            arrayList.Add(new ValuePair(26, "Customer Origin Country Code"));
            arrayList.Add(new ValuePair(27, "Customer Origin Service Code"));
            arrayList.Add(new ValuePair(28, "Customer Origin Postal Code"));
            arrayList.Add(new ValuePair(29, "Customer Software Version"));
            arrayList.Add(new ValuePair(30, "Customer Insight ID"));
            arrayList.Add(new ValuePair(31, "Sender Company"));
            arrayList.Add(new ValuePair(32, "Sender Contact Name"));
            arrayList.Add(new ValuePair(33, "Sender Department"));
            arrayList.Add(new ValuePair(34, "Sender Address Line 1"));
            arrayList.Add(new ValuePair(35, "Sender Address Line 2"));
            arrayList.Add(new ValuePair(36, "Sender City"));
            arrayList.Add(new ValuePair(37, "Sender State Code"));
            arrayList.Add(new ValuePair(38, "Sender Postal Code"));
            arrayList.Add(new ValuePair(39, "Sender Country Code"));
            arrayList.Add(new ValuePair(40, "Sender Phone Number"));
            arrayList.Add(new ValuePair(41, "Sender eMail"));
            arrayList.Add(new ValuePair(42, "Sender Pager Number"));
            arrayList.Add(new ValuePair(43, "Sender Fax Number"));
            arrayList.Add(new ValuePair(44, "Sender Account Number"));
            arrayList.Add(new ValuePair(45, "Recipient Company"));
            arrayList.Add(new ValuePair(46, "Recipient Contact Name"));
            arrayList.Add(new ValuePair(47, "Recipient Department"));
            arrayList.Add(new ValuePair(48, "Recipient Address Line 1"));
            arrayList.Add(new ValuePair(49, "Recipient Address Line 2"));
            arrayList.Add(new ValuePair(50, "Recipient City"));
            arrayList.Add(new ValuePair(51, "Recipient State Code"));
            arrayList.Add(new ValuePair(52, "Recipient Postal Code"));
            arrayList.Add(new ValuePair(53, "Recipient Country Code"));
            arrayList.Add(new ValuePair(54, "Recipient Phone Number"));
            arrayList.Add(new ValuePair(55, "Reference Information / Description"));
            arrayList.Add(new ValuePair(56, "Total Packages"));
            arrayList.Add(new ValuePair(57, "Payor Account Number / Bill Account Number"));
            arrayList.Add(new ValuePair(58, "Ship Date & Time"));
            arrayList.Add(new ValuePair(59, "Meter Number"));
            arrayList.Add(new ValuePair(60, "Tracking Number"));
            arrayList.Add(new ValuePair(61, "Service Type"));
            // 62 Declared Value is skipped; this is the only list in the class without it.
            arrayList.Add(new ValuePair(63, "Ship Weight / Package Weight"));
            arrayList.Add(new ValuePair(64, "Packages Length"));
            arrayList.Add(new ValuePair(65, "Package Width"));
            arrayList.Add(new ValuePair(66, "Package Height"));
            arrayList.Add(new ValuePair(67, "Dim Weight"));
            arrayList.Add(new ValuePair(68, "Weight Unit"));
            arrayList.Add(new ValuePair(69, "Package Sequence"));
            // 70 and 72 keep their shared labels, but 73 to 80 mean different fields here: 74 is
            // Net Charge Amount and 76 Fuel Surcharge Amount, where the express list uses 74 for
            // Signature Option Fee and 76 for Purchase Order Number. 71 has no entry.
            arrayList.Add(new ValuePair(70, "Handling Charge Amount"));
            arrayList.Add(new ValuePair(72, "Total Customer Charge Amount"));
            arrayList.Add(new ValuePair(73, "Base Rate Amount"));
            arrayList.Add(new ValuePair(74, "Net Charge Amount"));
            arrayList.Add(new ValuePair(75, "billed weight"));
            arrayList.Add(new ValuePair(76, "Fuel Surcharge Amount"));
            arrayList.Add(new ValuePair(77, "Invoice Number"));
            arrayList.Add(new ValuePair(78, "Sender Phone Extension"));
            arrayList.Add(new ValuePair(79, "Dim UOM"));
            arrayList.Add(new ValuePair(80, "Ship UOM"));

            #region Alternate Fields
            // The alternate block is kept in full from 94 to 142, with the same labels as the
            // other lists.
            arrayList.Add(new ValuePair(94, "Alternate Base Rate"));
            arrayList.Add(new ValuePair(95, "Alternate Discount"));
            arrayList.Add(new ValuePair(96, "Alternate Total Surcharge"));
            arrayList.Add(new ValuePair(97, "Alternate Net Charge"));
            arrayList.Add(new ValuePair(98, "Alternate Fuel Surcharge"));
            arrayList.Add(new ValuePair(99, "Alternate Declared Value Surcharge"));
            arrayList.Add(new ValuePair(100, "Alternate Minimum Package Charge"));
            arrayList.Add(new ValuePair(101, "Alternate ODA Surcharge"));
            arrayList.Add(new ValuePair(102, "Alternate Saturday Pickup Surcharge"));
            arrayList.Add(new ValuePair(103, "Alternate Saturday Delivery Surcharge"));
            arrayList.Add(new ValuePair(104, "Alternate Dangerous Goods Surcharge"));
            arrayList.Add(new ValuePair(105, "Alternate Residential Delivery Surcharge"));
            arrayList.Add(new ValuePair(106, "Alternate COD Surcharge"));
            arrayList.Add(new ValuePair(107, "Alternate OPA Surcharge"));
            arrayList.Add(new ValuePair(108, "Alternate Inside Pickup Surcharge"));
            arrayList.Add(new ValuePair(109, "Alternate Inside Delivery Surcharge"));
            arrayList.Add(new ValuePair(110, "Alternate Delivery Area Surcharge"));
            arrayList.Add(new ValuePair(111, "Alternate Priority Alert Surcharge"));
            arrayList.Add(new ValuePair(112, "Alternate Rate Return Code"));
            arrayList.Add(new ValuePair(113, "Alternate Rate Currency Code"));
            arrayList.Add(new ValuePair(114, "Alternate Handling Charges"));
            arrayList.Add(new ValuePair(115, "Alternate Total Customer Handling Charge"));
            arrayList.Add(new ValuePair(116, "Alternate NSC Surcharge"));
            arrayList.Add(new ValuePair(117, "Alternate Offshore Surcharge"));
            arrayList.Add(new ValuePair(118, "Alternate Additional Handling Surcharge"));
            arrayList.Add(new ValuePair(119, "Alternate Dry Ice Surcharge"));
            arrayList.Add(new ValuePair(120, "Alternate Email Label Surcharge"));
            arrayList.Add(new ValuePair(121, "Alternate Print Return Label Surcharge"));
            arrayList.Add(new ValuePair(122, "Alternate TPC Surcharge"));
            arrayList.Add(new ValuePair(123, "Alternate Europe First Surcharge"));
            arrayList.Add(new ValuePair(124, "Alternate Residential Rural Surcharge"));
            arrayList.Add(new ValuePair(125, "Alternate Date Certain Delivery Surcharge"));
            arrayList.Add(new ValuePair(126, "Alternate Appointment Delivery Surcharge"));
            arrayList.Add(new ValuePair(127, "Alternate Evening Delivery Surcharge"));
            arrayList.Add(new ValuePair(128, "Alternate GST"));
            arrayList.Add(new ValuePair(129, "Alternate QST"));
            arrayList.Add(new ValuePair(130, "Alternate HST"));
            arrayList.Add(new ValuePair(131, "Alternate Net Freight Charge Before CA Taxes"));
            arrayList.Add(new ValuePair(132, "Alternate Total Surcharge Before CA Taxes"));
            arrayList.Add(new ValuePair(133, "Alternate Total Customer Handling Before CA Taxes"));
            arrayList.Add(new ValuePair(134, "Alternate Mexico IVA Tax"));
            arrayList.Add(new ValuePair(135, "Alternate NonMachinable Surcharge"));
            arrayList.Add(new ValuePair(136, "Alternate Delivery and Returns Surcharge"));
            arrayList.Add(new ValuePair(137, "Alternate Signature Svc Surcharge"));
            arrayList.Add(new ValuePair(138, "Alternate Dynamic Surcharge Code"));
            arrayList.Add(new ValuePair(139, "Alternate Dynamic Surcharge Value"));
            arrayList.Add(new ValuePair(140, "Alternate Bonus Discount"));
            arrayList.Add(new ValuePair(141, "Alternate Earned Discount"));
            arrayList.Add(new ValuePair(142, "Bonus Discount"));
            // After 142 only 143, 145 and 156 remain: the base and Alternate peak surcharge and
            // the Alternate oversize surcharge; the List peak value 144 and the other peak triples
            // are not part of this list.
            arrayList.Add(new ValuePair(143, "Peak Surcharge"));
            arrayList.Add(new ValuePair(145, "Alternate Peak Surcharge"));
            arrayList.Add(new ValuePair(156, "Alternate Oversize Surcharge"));
            #endregion

            // 501 to 503 are the hub ID, the non-machinable flag and the non-machinable surcharge.
            arrayList.Add(new ValuePair(501, "Hub-ID"));
            arrayList.Add(new ValuePair(502, "Non-Machinable"));
            // The List non-machinable surcharge uses code 514 but is inserted straight after 503,
            // so it sits next to its base charge while 504 to 513 follow it.
            arrayList.Add(new ValuePair(503, "Non-Machinable Surcharge"));
            arrayList.Add(new ValuePair(514, "List Non-Machinable Surcharge"));
            arrayList.Add(new ValuePair(504, "Delivery and Returns Surcharge"));
            // Codes 505 to 511 hold the service type or postal indicia, ancillary endorsements,
            // the delivery confirmation barcode, customer ID, flag and the preassigned and actual
            // delivery confirmation tracking numbers.
            arrayList.Add(new ValuePair(505, "SmartPost Service Type/Postal Indicia"));
            arrayList.Add(new ValuePair(506, "Ancillary Endorsements"));
            arrayList.Add(new ValuePair(507, "Delivery Confirmation Barcode"));
            arrayList.Add(new ValuePair(508, "SmartPost Customer ID"));
            arrayList.Add(new ValuePair(509, "Delivery Confirmation Flag"));
            arrayList.Add(new ValuePair(510, "Preassigned Delivery Confirmation Tracking Number"));
            arrayList.Add(new ValuePair(511, "Delivery Confirmation Tracking Number"));
            // 512 and 513 are the total surcharge and total customer handling charge.
            arrayList.Add(new ValuePair(512, "Total Surcharge Amount"));
            arrayList.Add(new ValuePair(513, "Total Customer Handling Charge"));
            // 568 uses the same code and label as the express list; 759 Pay Type appears only in
            // this list.
            arrayList.Add(new ValuePair(568, "Delivery Area Surcharge Amount"));
            arrayList.Add(new ValuePair(759, "Pay Type"));

            // Returns the SmartPost list; nothing in it depends on instance state.
            return arrayList;
        }
        /// <summary>
        /// Builds the India intra-country list by appending 35 entries, 710 to 744, to a full
        /// intra-country list, so it inherits both settings and fails the same way when
        /// IntraCountryName is null. With default state it holds 310 + 35 = 345 entries.
        /// </summary>
        public ArrayList getIntraIndiaDocTab()
        {
            ArrayList arrayList = new ArrayList();
            // Appends to the new list getIntraCountryDocTab returns, so the India entries follow
            // 754 and any optional intra-country entries.
            arrayList = getIntraCountryDocTab();  
            // 710 to 713 hold the COD financial institution city, COD remitter name and the
            // freight-on-value and freight-to-collect settings.
            arrayList.Add(new ValuePair(710, "COD Financial Institution City"));
            arrayList.Add(new ValuePair(711, "COD Remitter Name"));
            arrayList.Add(new ValuePair(712, "Freight on Value"));
            arrayList.Add(new ValuePair(713, "Freight to Collect"));

            // 714 to 716 are the holiday, special and Sunday delivery flags; each has a surcharge
            // triple below, in the same order.
            arrayList.Add(new ValuePair(714, "Holiday Delivery Flag"));
            arrayList.Add(new ValuePair(715, "Special Delivery Flag"));
            arrayList.Add(new ValuePair(716, "Sunday Delivery Flag"));

            // Freight on value surcharge as base, List and Alternate.
            arrayList.Add(new ValuePair(717, "Freight on Value Surcharge"));
            arrayList.Add(new ValuePair(718, "List Freight on Value Surcharge"));
            arrayList.Add(new ValuePair(719, "Alternate Freight on Value Surcharge"));

            // Freight to collect surcharge as base, List and Alternate. The same three codes are
            // already in the base list when IntraCountryName is "MXEXPMX", and then appear twice.
            arrayList.Add(new ValuePair(720, "Freight to Collect Surcharge"));
            arrayList.Add(new ValuePair(721, "List Freight to Collect Surcharge"));
            arrayList.Add(new ValuePair(722, "Alternate Freight to Collect Surcharge"));

            // Holiday, special and Sunday delivery surcharges follow as three triples, 723 to 731,
            // in the order of the flags 714 to 716.
            arrayList.Add(new ValuePair(723, "Holiday Delivery Surcharge"));
            arrayList.Add(new ValuePair(724, "List Holiday Delivery Surcharge"));
            arrayList.Add(new ValuePair(725, "Alternate Holiday Delivery Surcharge"));

            arrayList.Add(new ValuePair(726, "Special Delivery Surcharge"));
            arrayList.Add(new ValuePair(727, "List Special Delivery Surcharge"));
            arrayList.Add(new ValuePair(728, "Alternate Special Delivery Surcharge"));

            arrayList.Add(new ValuePair(729, "Sunday Delivery Surcharge"));
            arrayList.Add(new ValuePair(730, "List Sunday Delivery Surcharge"));
            arrayList.Add(new ValuePair(731, "Alternate Sunday Delivery Surcharge"));

            // Extra surface handling surcharge as base, List and Alternate.
            arrayList.Add(new ValuePair(732, "Extra Surface Handling Surcharge"));
            arrayList.Add(new ValuePair(733, "List Extra Surface Handling Surcharge"));
            arrayList.Add(new ValuePair(734, "Alternate Extra Surface Handling Surcharge"));

            // 735 to 737 are the COD or DIA return tracking number, its ID type and form ID; 738
            // to 740 are the preassigned versions of the same three fields.
            arrayList.Add(new ValuePair(735, "COD / DIA Return Tracking Number"));
            arrayList.Add(new ValuePair(736, "COD / DIA Return Tracking ID Type"));
            arrayList.Add(new ValuePair(737, "COD / DIA Return Form ID"));
            arrayList.Add(new ValuePair(738, "PreAssigned COD/DIA Return Tracking Number"));
            arrayList.Add(new ValuePair(739, "PreAssigned COD/DIA Return Tracking ID Type"));
            arrayList.Add(new ValuePair(740, "PreAssigned COD / DIA Return Form ID"));

            // Waybill surcharge as base, List and Alternate.
            arrayList.Add(new ValuePair(741, "Waybill Surcharge"));
            arrayList.Add(new ValuePair(742, "List Waybill Surcharge"));
            arrayList.Add(new ValuePair(743, "Alternate Waybill Surcharge"));

            // 744 COD Financial Institution Name is added last, apart from the institution city at
            // 710.
            arrayList.Add(new ValuePair(744, "COD Financial Institution Name"));
            // Returns the India list; its contents depend on the tax flag and country name at the
            // time of the call.
            return arrayList;
        }

        /// <summary>
        /// Sets the flag that getIntraCountryDocTab reads, so it must be called before requesting
        /// the intra-country, DIA, Mexico pitstop or India list. Passing true adds 643 and 644 to
        /// each of those lists built afterwards; passing false leaves them out of later builds
        /// only, because lists are rebuilt on every call and earlier ones keep their entries.
        /// </summary>
        public void setIntraCountryTax(bool intraCountryTax)
        {
            this.intraCntryTax = intraCountryTax;
        }
    }
}
