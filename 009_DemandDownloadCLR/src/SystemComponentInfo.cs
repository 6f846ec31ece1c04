namespace DemandDownloadCLR
{
	/// <summary>A system-wide component (shipping tables, software, maintenance) and its admin server id.</summary>
	public class SystemComponentInfo
	{
		public string componentName;
		public int componentID;
		public bool selected;

		public SystemComponentInfo(string name, int id)
		{
			componentName = name;
			componentID = id;
			selected = false;
		}
	}
}
