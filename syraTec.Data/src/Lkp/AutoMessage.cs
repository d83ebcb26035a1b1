/*
 * Defines a message tied to a registration status: RegistrationStsCd matches a RegistrationStsTp
 * code, and DaysAfterRegStsChanged and DaysValid set when the message starts and how long it
 * lasts.
 */
using SQLite;
namespace syraTec.Data.Lkp
{
	[Table("AutoMessage")] 
	public class AutoMessage : syraTecLkpTable
	{
		[PrimaryKey, Unique]
		public int Id { get; set; }
		
		[MaxLength(1)]
		public string RegistrationStsCd { get; set; }

		public int DaysAfterRegStsChanged { get; set; }
		
		public int DaysValid { get; set; }
		
		[MaxLength(128)]
		public string MsgHeader { get; set; }

		[MaxLength(1024)]
		public string MsgText { get; set; }

		[MaxLength(256)]
		public string MsgUrl { get; set; }

		[MaxLength(256)]
		public string MsgPictureUrl { get; set; }
	}
}
