/*
 * Defines two linked contracts: SfmDto holds a constant, a backend, and a major code with its list
 * of minor codes, and SfmMinorRetCodesDto joins one SfmDto to one minor code and its action codes.
 * RowVersion and MethodId on SfmDto, and RowVersion on SfmMinorRetCodesDto, have no DataMember, so
 * DataContractSerializer leaves them out; XmlIgnore keeps the two SfmDto members out of
 * XmlSerializer output as well.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TxAgnostic.Contracts
{
	[DataContract(Name = "Sfm", Namespace = "http://privifen.com/TxAgnostic")]
	public class SfmDto
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public string Constant { get; set; }

		[DataMember]
		public int MajorRetCodeId { get; set; }
		
		[DataMember]
		public int BackendId { get; set; }

		[DataMember]
		public string BackendTag { get; set; }

		[DataMember]
		public MajorRetCodesDto MajorRetCodes { get; set; }

		[DataMember]
		public List<MinorRetCodesDto> MinorRetCodes { get; set; }
		[System.Xml.Serialization.XmlIgnore]
		public byte[] RowVersion { get; set; }
		[System.Xml.Serialization.XmlIgnore]
		public int? MethodId { get; set; }
	}

	[DataContract(Name = "SfmMinorRetCodes", Namespace = "http://privifen.com/TxAgnostic")]
	public class SfmMinorRetCodesDto
	{
		[DataMember]
		public int Id { get; set; }

		[DataMember]
		public int SfmId { get; set; }

		[DataMember]
		public int MinorRetCodeId { get; set; }
		public byte[] RowVersion { get; set; }

		[DataMember]
		public int ActionCodeId { get; set; }

		[DataMember]
		public MinorRetCodesDto MinorRetCodes { get; set; }

		[DataMember]
		public SfmDto Sfm { get; set; }

		[DataMember]
		public List<ActionCodesDto> ActionCodes { get; set; }
	}
}
