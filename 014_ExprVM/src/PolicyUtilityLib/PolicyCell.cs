/*
 * Abstract base for one policy grid cell: it stores the context code or name the cell reads, the
 * value data type and a priority tier, and leaves matching, ordering, relationship and emptiness
 * tests to subclasses.
 */
using PolicyUtilityLib;

namespace PolicyUtilityLib
{
    public abstract class PolicyCell
    {
        public int PriorityTier
        {
            get { return priorityTier; }
            set { priorityTier = value; }
        }
        public PolicyCell(ContextDataCode cc , string name, GridColumnDataType dt, int sTier)
        {
            contextCode = cc ;
			dataType = dt;
            contextName = name;
            priorityTier = sTier;
        }
        protected ContextDataCode contextCode ;
        protected GridColumnDataType dataType;
        protected string contextName ;
        protected int priorityTier; 
        public abstract bool Matches(PolicyContext context);
        public abstract int Compare(PolicyCell cell1, PolicyCell cell2);
        public abstract RelationshipType RelationshipTo(PolicyCell cell);
        public abstract bool Empty();
    }
}
