namespace TwitterReader
{
	/// <summary>
	/// One row of the stock list: the full code (e.g. "1234-T"), the name and the market.
	/// </summary>
	public class SymbolInfo
	{
		public string	Symbol { get; set; }

		public string	Name { get; set; }

		public string	Market { get; set; }
	}
}
