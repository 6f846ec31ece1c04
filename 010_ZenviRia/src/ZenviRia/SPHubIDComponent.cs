/*
 * Returns a meter's SP hub IDs as read by dbSPHubID, logging any failure.
 */
using System;
using PrivaRix;
using System.Collections;

namespace ZenviRia
{
	/// <summary>
	/// Summary description for SPHubIDComponent.
	/// </summary>
	public class SPHubIDComponent
	{
		private dbGARLATO errorlogging = new PrivaRix.dbGARLATO();
		public SPHubIDComponent()
		{
		}
		/// <summary>
		/// An exception is logged and the empty list created above is returned, so a failed read
		/// gives an empty list rather than an exception.
		/// </summary>
		public ArrayList getSPHubIDs(int Meternumber)
		{
			ArrayList arrSPHubs = new ArrayList();
			try
			{
				dbSPHubID dbspHub = new dbSPHubID();
				arrSPHubs = dbspHub.getSPHubIDs(Meternumber);
			}
			catch(Exception e)
			{
				errorlogging.LogException("SPHubIDComponent.cs::getSPHubIDs()::Exception message is " + e.Message.ToString());
			}
			return arrSPHubs;
		}
	}
}
