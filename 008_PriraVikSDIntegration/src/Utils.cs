namespace PriraVik.SD.Integration
{
  using System;
  using System.ServiceProcess;
  using System.Threading;
  using Microsoft.Win32;
using PriraVik.SD.Entities;
using PriraVik.SD.Interfaces;

     /// <summary>
     /// Helper methods for checking the CAMDM client state and starting services.
     /// </summary>
	   public class Utils
    {
		/// <summary>
		/// Determines whether [is camdm installed].
		/// </summary>
		/// <returns>true/false based on if CAMDM is installed.</returns>
		public static bool IsCAMDMInstalled()
		{
			bool  retVal = false;
   
		 try
		 {
			ChannelResponse tempResponse = new ChannelResponse();
			bool valueMissing = false;

			// The key is opened read-only. If access is refused,
			// the exception is caught and false is returned.
			RegistryKey localKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CAMDM\CAMDM\Client");
			//This means that no key at all is in the registry. CAMDM is not even installed.
			if (localKey == null)
			{
			   valueMissing = true;
			}

			
			localKey.Close();
			
			//Make a final decision.
			if (valueMissing)
			{
			   retVal = false;
			}
			else
			{
			   retVal = true;
			}
			
		 }
		 catch 
		 {
			return retVal;
		 }


			return retVal;
		}
		/// <summary>
		/// Determines whether CAMDM is currently upgrading.
		/// </summary>
		/// <returns>true/false based on if CAMDM is currently upgrading.</returns>
		public static bool AreWeUpGrading()
		{
			bool retVal = false;
    
			try
			{
				ChannelResponse tempResponse = new ChannelResponse();

				RegistryKey localKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CAMDM\CAMDM\Client");
				if (localKey == null)
				{
					retVal = true;
				}

				// A missing value comes back null, which Convert.ToInt32 turns into 0, so it reads
				// as not upgrading. Any nonzero number means upgrading.
				Int32 val = Convert.ToInt32(localKey.GetValue("ProductUpdateInProgress"));

				if (val == 0)
				{
					retVal = false;
				}
				else
				{
					retVal = true;
				}

				localKey.Close();

			}
			catch 
			{
				return retVal;
			}

			return retVal;
		}
		/// <summary>
		/// Starts the service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		/// <returns>false if the service stopped or could not be started; otherwise true.</returns>
		public static bool StartService(string serviceName)
		{
		 //timeoutMilliseconds = 300,000 == 5 min
			bool retVal = true;

			try
			{
				ServiceController serviceControl = new ServiceController(serviceName);

				if (serviceControl.Status != ServiceControllerStatus.Running)
				{ 
					serviceControl.Start();
					bool loop = true;
					int count = 0;
					while (loop)
					{
						// Polls every 100 ms until Running, Stopped, or count passes 3000, which
						// is about 3001 polls or five minutes. A timeout still returns true.
						Thread.Sleep(100);
						serviceControl.Refresh();
						if (serviceControl.Status == ServiceControllerStatus.Running ||
							count > 3000)
						{
							loop = false;
						}
						if (serviceControl.Status == ServiceControllerStatus.Stopped)
						{
							retVal = false;
							loop = false;

						}
						count = count + 1;
					}
				}
			}
			catch 
			{ 
				// Any failure, such as an unknown service name or a refused start, reports false.
				retVal = false;
			}

			return retVal;
		}
    }
}
