/*
 * Turns named features on or off by comparing a static emulated version with the versions listed
 * for each feature in the control table. Everything is static and the constructor is private, so
 * callers use isEnabled and getEmulatedVersion on the class itself. The public constants are the
 * feature keys that callers pass in.
 */
using System;

namespace com.priravik.rate.service
{
	public class VersionController
	{
		
		public const System.String DOM_EXPRESS_LETTER_BUMPING = "domestic.express.offline.letter.bumping";
		public const System.String REMOVE_RATED_RATES = "remove rated rates2013";
		public const System.String EXPRESS_OFFLINE_DECIMAL_PACKAGE_BILLING_WEIGHT = "express.offline.decimalizedPackageBillingWeight";
		public const System.String EXPRESS_OFFLINE_RATESCALEWEIGHTUOM = "express.offline.ratescaleWeightUOM";
		/// <summary>
		/// Compared against the version entries in control. When it is null, no entry matches and
		/// every feature reads as disabled.
		/// </summary>
		private static System.String emulatedVersion;
		private static VersionController singleton;
		private const System.String EMULATED_VERSION_KEY = "emulated.version";
		private static java.util.Properties properties;
		public const System.String EXPRESS_OFFLINE_DIA = "express.offline.dia";
		public const System.String ACCOUNT_SPECIFIC_RETURNS = "account.specific.returns";
		public const System.String EXPRESS_PA_PLUS_ALLOWED = "express.pa.plus.allowed";
		public const System.String SMART_POST_DAS_TIERS = "smartpost.das.tiers";
		
		/// <summary>
		/// In each row the first entry is the feature key and the rest are the versions that enable
		/// it. For example, EXPRESS_OFFLINE_DIA is enabled only for VER2.
		/// </summary>
		private static readonly System.String[][] control = new System.String[][]{new System.String[]{VersionController.REMOVE_RATED_RATES, "VER1", "VER2"}, new System.String[]{VersionController.EXPRESS_OFFLINE_DECIMAL_PACKAGE_BILLING_WEIGHT, "VER1", "VER2"}, new System.String[]{VersionController.EXPRESS_OFFLINE_RATESCALEWEIGHTUOM, "VER1", "VER2"}, new System.String[]{VersionController.EXPRESS_OFFLINE_DIA, "VER2"}, new System.String[]{VersionController.SMART_POST_DAS_TIERS, "VER2"}};
		
		public static System.String getEmulatedVersion()
		{
			return emulatedVersion;
		}
		
		private VersionController()
		{
			
		}
		
		/// <summary>
		/// Feature keys are matched exactly, while versions are matched without regard to case, so
		/// an emulated version of "ver1" enables REMOVE_RATED_RATES. A feature with no row, such as
		/// ACCOUNT_SPECIFIC_RETURNS, returns false.
		/// </summary>
		public static bool isEnabled(System.String feature)
		{
			for (int i = 0; i < control.Length; i++)
			{
				System.String[] configLine = control[i];
				if (configLine[0].Equals((System.Object) feature))
				{
					for (int j = 1; j < configLine.Length; j++)
						if (System.String.Compare(configLine[j], emulatedVersion, System.StringComparison.OrdinalIgnoreCase) == 0)
							return true;
				}
			}
			// This is reached when the feature has no row or none of its listed versions match.
			return false;
		}
	}
}
