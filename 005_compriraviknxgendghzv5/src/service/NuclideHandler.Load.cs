using com.priravik.nxgen.dghz.v5.utils;

namespace com.priravik.nxgen.dghz.v5.service
{
    public partial class NuclideHandler
    {
        /// <summary>
        /// Reads the nuclide file (Nuclide.txt). Layout: '#' lines are comments; the first other
        /// line is the data version; every further line is one radionuclide name (e.g. Co-60).
        /// </summary>
        private void loadNuclideTableData(NuclideCollection records, string fileName)
        {
            string[] lines = FileUtils.readDataLines(getFileReader(fileName));
            dataVersion = lines[0].Trim();
            for (int i = 1; i < lines.Length; i++)
            {
                records.addNuclide(lines[i]);
            }
        }
    }
}
