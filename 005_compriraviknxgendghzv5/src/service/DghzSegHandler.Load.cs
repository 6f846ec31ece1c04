using System;
using com.priravik.nxgen.dghz.v5.utils;

namespace com.priravik.nxgen.dghz.v5.service
{
    public partial class DghzSegHandler
    {
        static DghzSegHandler()
        {
            classNameWithDot = typeof(DghzSegHandler).FullName + ".";
        }

        /// <summary>
        /// Reads the ground segregation table (DGHZSeg.txt). Layout: '#' lines are comments; the
        /// first other line is the data version; the next is the header CLASS|c1|c2|... naming the
        /// hazard classes of the columns; every further line is a row class|s1|s2|... with the
        /// status against each column class (N = must not be packed together). A class is held at
        /// the matrix index matrixIndex gives; classes with no row have a null row.
        /// The matrix argument is the (possibly unset) static matrix, which this replaces.
        /// </summary>
        private void loadDghzSegData(String[][] matrix, String fileName)
        {
            String[] lines = FileUtils.readDataLines(getFileReader(fileName));
            dataVersion = lines[0].Trim();
            String[] header = DataTypeUtils.split(lines[1], "|", true);
            matrix = new String[100][];
            for (int i = 2; i < lines.Length; i++)
            {
                String[] f = DataTypeUtils.split(lines[i], "|", true);
                String[] row = new String[100];
                for (int k = 1; k < f.Length && k < header.Length; k++)
                    row[matrixIndex(header[k])] = f[k];
                matrix[matrixIndex(f[0])] = row;
            }
            hazCompatibleMatrix = matrix;
        }

        /// <summary>
        /// The matrix index of a hazard class: its leading number, class and division, read as
        /// class * 10 + division ("3" gives 30, "2.1" gives 21, "1.4G" gives 14); 0 for a class
        /// that does not start with a class number 1 to 9.
        /// </summary>
        public static int matrixIndex(String hazClass)
        {
            if (hazClass == null)
                return 0;
            String c = hazClass.Trim();
            if (c.Length == 0 || c[0] < '1' || c[0] > '9')
                return 0;
            int index = (c[0] - '0') * 10;
            if (c.Length > 2 && c[1] == '.' && c[2] >= '0' && c[2] <= '9')
                index += c[2] - '0';
            return index;
        }
    }
}
