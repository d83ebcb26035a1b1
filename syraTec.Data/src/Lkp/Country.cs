using SQLite;


namespace syraTec.Data.Lkp
{
	[Table("Country")] 
	public class Country : syraTecLkpTable
	{
		[PrimaryKey, Unique, MaxLength(2)]
		public string Cd { get; set; }

		[MaxLength(100)]
		public string Name { get; set; }
	}
}
