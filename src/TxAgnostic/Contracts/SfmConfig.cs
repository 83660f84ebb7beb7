/*
 * Configuration contract for one SfmId, holding a Params string and a boolean WithDebug flag.
 */
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "SfmConfig", Namespace = "http://privifen.com/TxAgnostic")]
	public class SfmConfig
	{
		[DataMember]
		public int SfmId { get; set; }

		[DataMember]
		public string Params { get; set; }

		[DataMember]
		public bool WithDebug { get; set; }
	}
}
