/*
 * Six graph node types wrap the .NET char classification methods as code generators. Each owns a
 * char input port that takes one link and a bool output port that takes many, registers both in
 * its constructor and seeds the output's Instructions with "init". When UpdateResults runs, it
 * reads the input's expression through GetValue and replaces the output's Instructions with a call
 * such as char.IsLower(...) around that expression. Downstream nodes therefore receive source text
 * rather than a computed value. The classes share no state; they differ only in registered name,
 * description and the method named in the generated call.
 */
using System;

namespace Pririza.KGraph.Nodes.Char
{
    [IsNode("IsLetter")]
    public class IsLetter : Node
    {
        #region Fields

        /// <summary>
        /// Char-typed input that accepts only one incoming link, matching the single argument of
        /// the generated call; its label is left empty.
        /// </summary>
        Port character = new Port(PortType.IN, typeof(System.Char), AcceptsLinks.ONE, "");
        /// <summary>
        /// Bool-typed output that allows multiple links, so several downstream nodes can reuse the
        /// same generated expression.
        /// </summary>
        Port res = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "Result");

        #endregion Fields

        #region Public

        #region Constructors

        public IsLetter()
            : base()
        {
            Name = "IsLetter";

            AddPort(character, true);
            AddPort(res, true);
            // Placeholder text the output holds until UpdateResults overwrites it with the
            // generated call.
            res.Instructions = "init";

            // Description text for the node; it plays no part in the generated code.
            Information = "Indicates whether the specified character is a letter.";
        }

        #endregion Constructors

        #region Methods

        public override void UpdateResults()
        {
            // The output holds source text, not a computed bool. The input's expression is pasted
            // in verbatim, so if GetValue(character) yields x, the output reads char.IsLetter(x).
            res.Instructions = "char.IsLetter(" + GetValue(character) + ")";
        }

        #endregion Methods

        #endregion Public
    }

    /// <summary>
    /// Same structure as IsLetter; only the name, description and method inside the generated call
    /// differ.
    /// </summary>
    [IsNode("IsLetterOrDigit")]
    public class IsLetterOrDigit : Node
    {
        #region Fields

        Port character = new Port(PortType.IN, typeof(System.Char), AcceptsLinks.ONE, "");
        Port res = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "Result");

        #endregion Fields

        #region Public

        #region Constructors

        public IsLetterOrDigit()
            : base()
        {
            Name = "IsLetterOrDigit";

            AddPort(character, true);
            AddPort(res, true);
            res.Instructions = "init";

            Information = "Indicates whether the specified character is a letter or digit.";
        }

        #endregion Constructors

        #region Methods

        public override void UpdateResults()
        {
            // The input's text is inserted as is, with no quoting or checking, so an input
            // expression c yields char.IsLetterOrDigit(c).
            res.Instructions = "char.IsLetterOrDigit(" + GetValue(character) + ")";
        }

        #endregion Methods

        #endregion Public
    }

    [IsNode("IsLower")]
    public class IsLower : Node
    {
        #region Fields

        Port character = new Port(PortType.IN, typeof(System.Char), AcceptsLinks.ONE, "");
        Port res = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "Result");

        #endregion Fields

        #region Public

        #region Constructors

        public IsLower()
            : base()
        {
            Name = "IsLower";

            AddPort(character, true);
            AddPort(res, true);
            // As in the other nodes, this is replaced on the first UpdateResults call.
            res.Instructions = "init";

            Information = "Indicates whether the specified character is lowercase.";
        }

        #endregion Constructors

        #region Methods

        public override void UpdateResults()
        {
            // The whole string is rebuilt on every call, so a changed input replaces the old text
            // instead of being appended to it.
            res.Instructions = "char.IsLower(" + GetValue(character) + ")";
        }

        #endregion Methods

        #endregion Public
    }

    [IsNode("IsNumber")]
    public class IsNumber : Node
    {
        #region Fields

        Port character = new Port(PortType.IN, typeof(System.Char), AcceptsLinks.ONE, "");
        Port res = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "Result");

        #endregion Fields

        #region Public

        #region Constructors

        public IsNumber()
            : base()
        {
            Name = "IsNumber";

            AddPort(character, true);
            AddPort(res, true);
            res.Instructions = "init";

            Information = "Indicates whether the specified character is a number.";
        }

        #endregion Constructors

        #region Methods

        public override void UpdateResults()
        {
            // With input text ch the output reads char.IsNumber(ch).
            res.Instructions = "char.IsNumber(" + GetValue(character) + ")";
        }

        #endregion Methods

        #endregion Public
    }

    [IsNode("IsPunctuation")]
    public class IsPunctuation : Node
    {
        #region Fields

        Port character = new Port(PortType.IN, typeof(System.Char), AcceptsLinks.ONE, "");
        Port res = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "Result");

        #endregion Fields

        #region Public

        #region Constructors

        public IsPunctuation()
            : base()
        {
            Name = "IsPunctuation";

            AddPort(character, true);
            AddPort(res, true);
            res.Instructions = "init";

            Information = "Indicates whether the specified character is a punctuation mark.";
        }

        #endregion Constructors

        #region Methods

        public override void UpdateResults()
        {
            // With input text ch the output reads char.IsPunctuation(ch); nothing is evaluated
            // here.
            res.Instructions = "char.IsPunctuation(" + GetValue(character) + ")";
        }

        #endregion Methods

        #endregion Public
    }

    [IsNode("IsSeparator")]
    public class IsSeparator : Node
    {
        #region Fields

        Port character = new Port(PortType.IN, typeof(System.Char), AcceptsLinks.ONE, "");
        Port res = new Port(PortType.OUT, typeof(bool), AcceptsLinks.MULTIPLE, "Result");

        #endregion Fields

        #region Public

        #region Constructors

        public IsSeparator()
            : base()
        {
            Name = "IsSeparator";

            AddPort(character, true);
            AddPort(res, true);
            res.Instructions = "init";

            Information = "Indicates whether the specified character is a separator.";
        }

        #endregion Constructors

        #region Methods

        public override void UpdateResults()
        {
            // Builds the final node's call the same way; with input text ch the output reads
            // char.IsSeparator(ch).
            res.Instructions = "char.IsSeparator(" + GetValue(character) + ")";
        }

        #endregion Methods

        #endregion Public
    }
}
