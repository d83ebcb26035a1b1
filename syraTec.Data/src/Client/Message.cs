/*
 * Holds a message tied to an installation and to a Division and SubDivision. It has a GlobalMsgInd
 * flag, header, text, link, picture link and date. ExpirationDate and the ExpiredInd flag are
 * stored separately. The constructor sets no Id.
 */
using System;
using SQLite;

namespace syraTec.Data.Client
{
	[Table ("Message")]
	public class Message : syraTecAppTable
	{
		[PrimaryKey]	
		[Unique]
		public Guid Id { get; set; }
		public Guid InstallationId { get; set; }
		[MaxLength(256)]
		public string Division {get;set;}
		[MaxLength(256)]
		public string SubDivision {get;set;}
		public bool GlobalMsgInd {get;set;}
		[MaxLength(128)]
		public string MsgHeader {get;set;}
		[MaxLength(1024)]
		public string MsgText {get;set;}
		[MaxLength(256)]
		public string MsgUrl {get;set;}
		[MaxLength(256)]
		public string MsgPictureUrl {get;set;}
		public DateTime MsgDate {get;set;}
		public DateTime ExpirationDate {get;set;}
		public bool ExpiredInd {get;set;}

		public Message()
		{
		}
	}
}
