namespace Pririza.KGraph
{
	/// <summary>
	/// Variables for Code Generation
	/// </summary>
	[System.Serializable]

	public class Variable
	{

		#region public properties
		/// <summary>
		/// Variable Type (System.String, System.Int etc).
		/// </summary>
		public string VariableType { get; set; }

		/// <summary>
		/// Variable Name Inside Function.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Variable Initializer (new System.String, vector(3,1), System.Int32('x') etc).
		/// </summary>
		public string Initialize { get; set; }

		/// <summary>
		/// Comment for this variable. Can be useful in some languages where you cannot have inline comment.
		/// </summary>
		public string Comment { get; set; }
		#endregion


		#region constructor
		/// <summary>
		/// Collection of information about any given variable inside a CodeGen Function.
		/// </summary>
		/// <param name="varType">Type of the variable will be declared.</param>
		/// <param name="name">Variable name.</param>
		/// <param name="initialize">Variable initializer. Give empty "" string or null
		/// if no initialization is required.</param>
		/// <param name="comment">If code generation language do not support inline comments, give comment string for this argument.</param>
		public Variable(string varType, string name, string initialize = null, string comment = "")
		{
			// Values are stored as given, without checks.
			this.VariableType = varType;
			this.Name = name;
			// Defaults to null, while the parameter remarks also allow an empty string, so code
			// reading it should treat both null and empty as no initializer.
			this.Initialize = initialize;
			// Defaults to an empty string, not null.
			this.Comment = comment;
		}

		#endregion

	}
}
