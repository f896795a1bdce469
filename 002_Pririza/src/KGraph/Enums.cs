namespace Pririza.KGraph
{
	/// <summary>
	/// Values are implicit, so OK is 0 and also the default of an unset field; adding members
	/// anywhere but the end renumbers the rest.
	/// </summary>
	public enum NodeStatus : int
	{
		OK,
		OPTIONS,
		ERROR
	}

	public enum NumberComparisonType
	{
		Equal,
		NotEqual,
		Bigger,
		Smaller,
		EqualOrBigger,
		EqualOrSmaller
	}

	public enum MessageBoxIcons
	{
		None,
		Error,
		Exclamation,
		Information,
		Question
	}

	public enum LinkType
	{
		NORMAL,
		CONVERTER
	}

	public enum PortType
	{
		IN,
		OUT
	}
}
