/*
 * Unit conversions for the rater between kilograms and pounds, centimetres and inches, and cubic
 * centimetres and cubic inches, on plain numbers and on Weight and Dimension objects. The Weight
 * rounding helpers convert to one decimal and snap to the caller's input weight when the result is
 * close to it. convertRateResponseWeightsToInputUOM applies them to the weights in a rate
 * response, so results come back in the unit the request used. Several of the integer conversions
 * round up with Math.Ceiling.
 */
using System;

namespace com.priravik.rate.util
{
    public class Conversions
    {
        public const double _KGTOLB = 2.2046;

        public static int kgToLbs(int kg)
        {
            double _lb = kg * _KGTOLB;
            return com.ms.vjsharp.util.Utilities.doubleToInt(_lb);
        }

        public static double kgToLbs(double kg)
        {
            return kg * _KGTOLB;
        }

        /// <summary>
        /// Returns null if either argument is null, and returns weight itself when the units
        /// already match, ignoring case. Otherwise weight is assumed to be in the other unit: an
        /// LBS input converts it from kilograms to pounds, a KGS input converts it from pounds to
        /// kilograms, and any other input unit leaves it unchanged.
        /// </summary>
        public static Weight convertWeightToInputUOMRound(Weight weight,
                                            Weight inputWeight)
        {
            if ((weight == null) || (inputWeight == null))
                return null;

            if ((weight.getUnitOfMeasure().Equals(
                inputWeight.getUnitOfMeasure(), StringComparison.OrdinalIgnoreCase)))
                return weight;

            if (inputWeight.getUnitOfMeasure().Equals("LBS", StringComparison.OrdinalIgnoreCase))
                return kgToLbsWeightRound(weight.getAmount(),
                             inputWeight.getAmount());

            if (inputWeight.getUnitOfMeasure().Equals("KGS", StringComparison.OrdinalIgnoreCase))
                return lbsToKgWeightRound(weight.getAmount(),
                            inputWeight.getAmount());

            return weight;
        }

        /// <summary>
        /// Rounds to one decimal using the hundredths value. For example, 2206 hundredths gives
        /// remainder 6, so 220 tenths becomes 221 and the result is 22.1 lbs, while 2204 would give
        /// 22.0.
        /// </summary>
        public static Weight kgToLbsWeightRound(double kg, double inputWeight)
        {
            double lb = kgToLbs(kg);
            long _lb = com.ms.vjsharp.util.Utilities.doubleToLong(lb * 100);
            long remainder = _lb % 10;
            _lb = _lb / 10;
            if (remainder > 4)
                _lb++;

            // This second division by 10 is floating-point division, so the one decimal is kept: 99
            // becomes 9.9.
            lb = (double)_lb / 10;

            // A positive result within 1 lb of the caller's input weight is replaced by that input
            // exactly, so 22.1 with input 22 returns 22; zero or negative results are never
            // snapped.
            if (lb > (double)0)
                if (Math.Abs(lb - inputWeight) <= 1)
                    lb = inputWeight;

            return new com.priravik.rate.Weight(lb, "LBS");
        }

        /// <summary>
        /// Works like kgToLbsWeightRound but for kilograms, with a tighter 0.5 kg snap window,
        /// after shifting down 0.1 and clamping at zero. For example, 10 lbs is about 4.536 kg and
        /// 4.436 after the shift, which rounds to 4.4 kg.
        /// </summary>
        public static Weight lbsToKgWeightRound(double lbs, double inputWeight)
        {
            double _kg = lbsToKg(lbs);
            //Subtract bottom part of equal split between 0 decimal pt and 1 dc.pt.
            _kg -= 0.1d;

            if (_kg < (double)0)
                _kg = (double)0;

            long temp = com.ms.vjsharp.util.Utilities.doubleToLong(_kg * 100);
            long remainder = temp % 10;
            temp = temp / 10;
            if (remainder > 4)
                temp++;

            _kg = (double)temp / 10;

            if (_kg > (double)0)
                if (Math.Abs(_kg - inputWeight) <= 0.5)
                    _kg = inputWeight;

            return new com.priravik.rate.Weight(_kg, "KGS");
        }

        //rounds up
        public static int lbsToKg(int lbs)
        {
            double _kg = lbs / _KGTOLB;

            return com.ms.vjsharp.util.Utilities.doubleToInt(Math.Ceiling(_kg));
        }

        public static double lbsToKg(double lbs)
        {
            return lbs / _KGTOLB;
        }

        //rounds up
        public static int cmToIn(int cm)
        {
            // For example, 10 cm is 3.937 in, returned as 4.
            double _in = cm / 2.54;

            return com.ms.vjsharp.util.Utilities.doubleToInt(Math.Ceiling(_in));
        }

        //rounds up
        public static float inToCm(float _in)
        {
            double _cm = _in * 2.54;

            return com.ms.vjsharp.util.Utilities.doubleToInt(Math.Ceiling(_cm));
        }

        /// <summary>
        /// Any unit other than LBS is treated as kilograms, with no rounding; an LBS weight yields
        /// a new Weight built from w, not w itself.
        /// </summary>
        public static com.priravik.rate.Weight toLbs(com.priravik.rate.Weight w)
        {
            if (w.getUnitOfMeasure().Equals("LBS", StringComparison.OrdinalIgnoreCase))
                return new Weight(w);

            com.priravik.rate.Weight newWeight = new com.priravik.rate.Weight();
            newWeight.setAmount(kgToLbs(w.getAmount()));
            newWeight.setUnitOfMeasure("LBS");
            return newWeight;
        }

        /// <summary>
        /// Any unit other than KGS is treated as pounds, with no rounding; a KGS weight yields a
        /// new Weight built from w.
        /// </summary>
        public static com.priravik.rate.Weight toKgs(com.priravik.rate.Weight w)
        {
            if (w.getUnitOfMeasure().Equals("KGS", StringComparison.OrdinalIgnoreCase))
                return new Weight(w);

            com.priravik.rate.Weight newWeight = new com.priravik.rate.Weight();
            newWeight.setAmount(lbsToKg(w.getAmount()));
            newWeight.setUnitOfMeasure("KGS");
            return newWeight;
        }

        /// <summary>
        /// Multiplies by cubic inches per cubic centimetre and rounds up: 1000 cubic centimetres is
        /// about 61.02 and returns 62.
        /// </summary>
        public static int toCubicInches(int cmVolume)
        {
            double cubicInches = cmVolume * (0.0610237441);
            return com.ms.vjsharp.util.Utilities.doubleToInt(Math.Ceiling(cubicInches));
        }

        /// <summary>
        /// Returns d itself when it is already in inches; otherwise each side is treated as
        /// centimetres and rounded up, so 30 cm becomes 12 in.
        /// </summary>
        public static com.priravik.rate.Dimension toIn(com.priravik.rate.Dimension d)
        {
            if (d.getUnitOfMeasure().Equals("IN", StringComparison.OrdinalIgnoreCase))
                return d;

            com.priravik.rate.Dimension newDimension = new com.priravik.rate.Dimension();
            newDimension.setUnitOfMeasure("IN");
            newDimension.setHeight(cmToIn(d.getHeight()));
            newDimension.setWidth(cmToIn(d.getWidth()));
            newDimension.setLength(cmToIn(d.getLength()));

            return newDimension;
        }

        /// <summary>
        /// Each side goes through inToCm and then floatToInt, so 12 in gives 30.48 and becomes 31
        /// cm; returns d itself when it is already in CM.
        /// </summary>
        public static com.priravik.rate.Dimension toCm(com.priravik.rate.Dimension d)
        {
            if (d.getUnitOfMeasure().Equals("CM", StringComparison.OrdinalIgnoreCase))
                return d;

            com.priravik.rate.Dimension newDimension = new com.priravik.rate.Dimension();
            newDimension.setUnitOfMeasure("CM");
            newDimension.setHeight(com.ms.vjsharp.util.Utilities.floatToInt(inToCm(d.getHeight())));
            newDimension.setWidth(com.ms.vjsharp.util.Utilities.floatToInt(inToCm(d.getWidth())));
            newDimension.setLength(com.ms.vjsharp.util.Utilities.floatToInt(inToCm(d.getLength())));

            return newDimension;
        }

        /// <summary>
        /// Rewrites weights in place. For each rate, the billing, dim and oversize weights of each
        /// non-null package rate go through convertWeightToInputUOMRound, then the rate's total
        /// billing and dim weights do. Null responses, lists and entries are skipped, and a null
        /// inputWeight turns each present weight into null.
        /// </summary>
        public static void convertRateResponseWeightsToInputUOM(
                                com.priravik.rate.RateResponse resp,
                                com.priravik.rate.Weight inputWeight)
        {
            if (resp == null)
                return;

            com.priravik.rate.Rate[] rates = resp.getRateList();

            if (rates == null)
                return;

            for (int i = 0; i < rates.Length; i++)
            {
                com.priravik.rate.PackageRate[] pkgRates = rates[i].getPackageRates();

                if (pkgRates == null)
                    continue;

                for (int j = 0; j < pkgRates.Length; j++)
                {
                    if (pkgRates[j] == null)
                        continue;

                    com.priravik.rate.Weight billWeight = pkgRates[j].getBillingWeight();
                    if (billWeight != null)
                        pkgRates[j].setBillingWeight(
                            convertWeightToInputUOMRound(billWeight, inputWeight));

                    com.priravik.rate.Weight dimWeight = pkgRates[j].getDimWeight();
                    if (dimWeight != null)
                        pkgRates[j].setDimWeight(
                            convertWeightToInputUOMRound(dimWeight, inputWeight));

                    com.priravik.rate.Weight oversizeWeight = pkgRates[j].getOverSizeWeight();
                    if (oversizeWeight != null)
                        pkgRates[j].setOverSizeWeight(
                            convertWeightToInputUOMRound(oversizeWeight, inputWeight));
                }

                com.priravik.rate.Weight totalBillWeight = rates[i].getTotalBillingWeight();
                if (totalBillWeight != null)
                    rates[i].setTotalBillingWeight(
                        convertWeightToInputUOMRound(totalBillWeight, inputWeight));

                com.priravik.rate.Weight totalDimWeight = rates[i].getTotalDimWeight();
                if (totalDimWeight != null)
                    rates[i].setTotalDimWeight(
                        convertWeightToInputUOMRound(totalDimWeight, inputWeight));
            }
        }
    }
}
