/*
 * Holds the result of evaluating policy: a permission, a dictionary of attribute values and one or
 * more policy IDs. Each constructor makes a new dictionary from attribs, but the value lists are
 * shared with the caller, so edits to a list show up in both.
 */
using System.Collections.Generic;

namespace PolicyUtilityLib
{
    public class PolicyOutcome
    {
		protected string policyID;

		protected List<string> policyIds;

		protected PermissionType permission;

		protected Dictionary<string, List<string>> attributes;

		public Dictionary<string, List<string>> Attributes
		{
			get
			{
				return this.attributes;
			}
			set
			{
				this.attributes = value;
			}
		}

		public PermissionType Permission
		{
			get
			{
				return this.permission;
			}
			set
			{
				this.permission = value;
			}
		}

		public List<string> PolicyIds
		{
			get
			{
				return this.policyIds;
			}
			set
			{
				this.policyIds = value;
			}
		}

		public string PolicyID
		{
			get
			{
				return this.policyID;
			}
			set
			{
				this.policyID = value;
			}
		}

		/// <summary>
		/// Both policyID and PolicyIds stay null here.
		/// </summary>
		public PolicyOutcome(PermissionType p, Dictionary<string, List<string>> attribs)
		{
			this.permission = p;
			this.attributes = new Dictionary<string, List<string>>(attribs);
		}

		public PolicyOutcome(string polID, PermissionType p, Dictionary<string, List<string>> attribs)
		{
			this.policyID = polID;
			this.PolicyIds = new List<string>();
			this.PolicyIds.Add(polID);
			this.permission = p;
			this.attributes = new Dictionary<string, List<string>>(attribs);
		}

		/// <summary>
		/// A count other than 1, including zero, sets the ID to "*". The caller's list itself is
		/// stored, not a copy.
		/// </summary>
		public PolicyOutcome(List<string> polIDs, PermissionType p, Dictionary<string, List<string>> attribs)
		{
			if (polIDs.Count != 1)
			{
				this.policyID = "*";
			}
			else
			{
				this.policyID = polIDs[0];
			}
			this.PolicyIds = polIDs;
			this.permission = p;
			this.attributes = new Dictionary<string, List<string>>(attribs);
		}
    }
}
