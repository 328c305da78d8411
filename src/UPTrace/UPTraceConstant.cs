/*
 * Holds UPTrace plugin constants: two private version strings and the zone enum passed to service
 * initialization.
 */
namespace UPTrace
{
	public class UPTraceConstant
	{
		public UPTraceConstant()
		{
		}

		private static readonly string Version_Of_Ios_In_Plugin = "3008";

		private static readonly string Version_Of_Android_In_Plugin = "3018";

		/// <summary>
		/// NormetiaAnalysisGA.Init always passes UPTraceSDKZoneForeign.
		/// </summary>
		public enum UPTraceSDKZoneEnum
		{
			UPTraceSDKZoneForeign,
			UPTraceSDKZoneDomestic
		}
	}
}
