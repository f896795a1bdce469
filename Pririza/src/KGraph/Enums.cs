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

	/// <summary>
	/// How many links a port keeps: ONE replaces the old link when a new one is made.
	/// </summary>
	public enum AcceptsLinks
	{
		ONE,
		MULTIPLE
	}

	/// <summary>
	/// Helper classes that a node's generated code calls and the build adds to the program.
	/// </summary>
	public enum DependencyLibraries
	{
		IOOPERATIONS
	}

	/// <summary>
	/// Normal is the editing mode (also named DESIGN); while Loading, changes raise no Changed.
	/// </summary>
	public enum GraphMode
	{
		Normal,
		Loading,
		DESIGN = Normal
	}
}
