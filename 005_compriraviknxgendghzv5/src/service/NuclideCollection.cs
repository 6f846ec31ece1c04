/*
 * Keeps a set of nuclide names, each trimmed and upper-cased before it is stored or looked up, so
 * " Xy " and "XY" count as one entry.
 */
using System;
using System.Collections.Generic;


namespace com.priravik.nxgen.dghz.v5.service
{
    public class NuclideCollection : java.io.Serializable
    {
        private const long serialVersionUID = 1L;
        private java.util.HashSet nuclideSet;

        public virtual void addNuclide(string nuclide)
        {
            // getNuclide normalizes the same way, so a name already present in any spacing or case
            // is not added twice; a null name throws in Trim.
            if (!getNuclide(nuclide))
                nuclideSet.add(nuclide.Trim().ToUpper());
        }

        public virtual bool getNuclide(string nuclide)
        {
            return nuclideSet.contains(nuclide.Trim().ToUpper());
        }
        public override string ToString()
        {
            return nuclideSet.ToString();
        }
        public virtual void clear()
        {
            if (nuclideSet != null)
                nuclideSet.clear();
        }
        public NuclideCollection()
        {
            nuclideSet = new java.util.HashSet();
        }
    }
}
