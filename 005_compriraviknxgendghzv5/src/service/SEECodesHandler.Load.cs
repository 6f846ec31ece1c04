using System;
using com.priravik.nxgen.dghz.v5.utils;

namespace com.priravik.nxgen.dghz.v5.service
{
public partial class SEECodesHandler
{
    /// <summary>
    /// Reads the SEE codes file (SEECodes.metadata). Layout: '#' lines are comments; the first
    /// other line is the data version; every further line is seeCd|labelSeeCdFormat.
    /// </summary>
    private void loadSEECodesData(SEECodesCollection records, System.String fileName)
    {
        System.String[] lines = FileUtils.readDataLines(getFileReader(fileName));
        dataVersion = lines[0].Trim();
        for (int i = 1; i < lines.Length; i++)
        {
            System.String[] f = DataTypeUtils.split(lines[i], "|", true);
            records.addSEECodes(new SEECodesHolder(f[0], f[1]));
        }
    }
}
}
