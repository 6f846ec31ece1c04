/*
 * Holds derived context entries keyed by name; each entry bundles a value with its grid data type
 * and its occurrence type.
 */
using System;
using System.Collections.Generic;

namespace PolicyUtilityLib
{
    public class DerivedContext
    {
        private Dictionary<string, DerivedContextEntry> contextEntries = new Dictionary<string, DerivedContextEntry>();
        public Dictionary<string, DerivedContextEntry> ContextEntries
        {
            get
            {
                return this.contextEntries;
            }
            set
            {
                this.contextEntries = value;
            }
        }
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, so each name can be added
        /// only once. The newly created entry is returned.
        /// </summary>
        public DerivedContextEntry Add(string key, Object value, GridColumnDataType dt, OccurenceType ot)
        {
            DerivedContextEntry entry;
            this.contextEntries.Add(key, entry = new DerivedContextEntry(value, dt, ot));
            return entry;
        }   //  add
    }
}
