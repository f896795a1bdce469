/*
 * Tests that build node graphs through the Ide helpers, turn them into a form's C# code and run
 * that code, or check how the graph links, removes and saves its nodes. Most tests start from
 * Ide.FormGraph, which gives a graph named Form1 holding only a Load event node. RunLoad compiles
 * the generated code, raises the form's Load event with a fresh temporary folder as the current
 * directory, and returns that folder, so the effects of a run show up as directories inside it.
 * The tests pick nodes by their palette text and ports by their captions, so renaming either
 * changes these tests.
 */
using Pririza.KGraph;
using Pririza.KGraph.Nodes;
using Pririza.KGraph.Nodes.Loops;
using Pririza.Utilities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Pririza.Tests
{
    public class GraphTests
    {
        [Fact]
        public void ValueFunctionAndMethodNodesWriteCodeThatRuns()
        {
            ControlEventNode load;
            Graph graph = Ide.FormGraph("Form1", out load);
            Node toLower = graph.Add(Ide.FromPalette("ToLower"));
            // The quote and backslash have to come out escaped in the generated string literal, or
            // the compiled code has errors and RunLoad's assertion fails.
            toLower.Port("Text").Value = "Q\"B\\C";
            Node isDigit = graph.Add(Ide.FromPalette("IsDigit"));
            // This node's input port has an empty caption and is looked up by it as it stands; the
            // digit "7" gives true, which becomes the directory name "True".
            isDigit.Port("").Value = "7";
            Node substring = graph.Add(Ide.FromPalette("Substring"));
            substring.Port("Text").Value = "hello world";
            // Substring("hello world", 6, 5) gives "world", one of the names checked below.
            substring.Port("StartIndex").Value = "6";
            substring.Port("Length").Value = "5";
            Node system = graph.Add(Ide.FromPalette("OS Information"));
            // Each result feeds the Path of its own Create Directory node, and the one Load Event
            // output is linked to all four Create inputs, so it must take several links.
            foreach (Port result in new[] { toLower.Port("Result"), isDigit.Port("Result"), substring.Port("Result"), system.Port("UserName") })
            {
                Node create = graph.Add(Ide.FromPalette("Create Directory"));
                Assert.True(graph.Link(load.Port("Event"), create.Port("Create")));
                Assert.True(graph.Link(result, create.Port("Path")));
            }

            string dir = Ide.RunLoad(graph);

            // These names are the expected outputs in the order of the results above; UserName is
            // compared with the test process's own Environment.UserName.
            foreach (string name in new[] { "q\"b\\c", "True", "world", Environment.UserName })
            {
                Assert.True(Directory.Exists(Path.Combine(dir, name)), name);
            }
        }

        [Fact]
        public void ForLoopRunsItsBodyBreaksAndCompletesAndSavesAsItWas()
        {
            ControlEventNode load;
            Graph graph = Ide.FormGraph("Form1", out load);
            ForLoop loop = (ForLoop)graph.Add(Ide.FromPalette("For Loop"));
            // From is left at its default; the expected names 0, 1 and 2 show the outer counter
            // runs from 0 while it is below 3.
            loop.To = 3;
            Node body = graph.Add(Ide.FromPalette("Create Directory"));
            Node complete = graph.Add(Ide.FromPalette("Create Directory"));
            complete.Port("Path").Value = "done";
            graph.Link(load.Port("Event"), loop.Port("Loop"));
            graph.Link(loop.Port("Body"), body.Port("Create"));
            graph.Link(loop.Port("Current"), body.Port("Path"));
            graph.Link(loop.Port("Complete"), complete.Port("Create"));
            ForLoop inner = (ForLoop)graph.Add(Ide.FromPalette("For Loop"));
            // The inner loop runs 5 and 6 on every outer pass, and making a directory that already
            // exists adds nothing, so only one 5 and one 6 appear.
            inner.From = 5;
            inner.To = 7;
            Node innerBody = graph.Add(Ide.FromPalette("Create Directory"));
            graph.Link(loop.Port("Body"), inner.Port("Loop"));
            graph.Link(inner.Port("Body"), innerBody.Port("Create"));
            graph.Link(inner.Port("Current"), innerBody.Port("Path"));
            string dir = Ide.RunLoad(graph);
            // The names are sorted because Directory.GetDirectories gives no fixed order.
            Assert.Equal(new[] { "0", "1", "2", "5", "6", "done" }, Directory.GetDirectories(dir).Select(Path.GetFileName).OrderBy(n => n));

            // Body now also triggers Break; the expected result shows the first pass still makes 0
            // and the inner 5 and 6 before the loop stops, and that Complete still runs after a
            // break.
            graph.Link(loop.Port("Body"), loop.Port("Break"));
            dir = Ide.RunLoad(graph);
            Assert.Equal(new[] { "0", "5", "6", "done" }, Directory.GetDirectories(dir).Select(Path.GetFileName).OrderBy(n => n));

            // Saving and loading again must give exactly the same code, so the loop bounds and
            // every link, including the Break link, have to survive the graph file.
            string file = Path.Combine(Ide.NewFolder(), "Form1" + PririzaCore.FileExtensions.GRAPH);
            graph.SaveGraph(file);
            Graph loaded = new Graph(GraphMode.Loading);
            loaded.LoadGraph(file);
            Assert.Equal(new Project.WinFormsProject().GetGraphCode(graph), new Project.WinFormsProject().GetGraphCode(loaded));
        }

        [Fact]
        public void TwoMoveDirectoryNodesInOneHandlerMoveOneAfterTheOther()
        {
            ControlEventNode load;
            Graph graph = Ide.FormGraph("Form1", out load);
            string dir = Ide.NewFolder();
            // Move a/sub/f.txt to b, then move b to c; the file's text shows that the same content
            // arrived.
            Directory.CreateDirectory(Path.Combine(dir, "a", "sub"));
            File.WriteAllText(Path.Combine(dir, "a", "sub", "f.txt"), "moved");
            Node first = graph.Add(Ide.FromPalette("Move Directory"));
            first.Port("Source").Value = Path.Combine(dir, "a");
            first.Port("Destination").Value = Path.Combine(dir, "b");
            Node second = graph.Add(Ide.FromPalette("Move Directory"));
            second.Port("Source").Value = Path.Combine(dir, "b");
            second.Port("Destination").Value = Path.Combine(dir, "c");
            graph.Link(load.Port("Event"), first.Port("Move"));
            // Linking first's Complete to second's Move makes the second move wait until the first
            // one has finished.
            graph.Link(first.Port("Complete"), second.Port("Move"));

            Ide.RunLoad(graph);

            string moved = Path.Combine(dir, "c", "sub", "f.txt");
            // The moves can finish after RunLoad returns, so this polls for at most 100 × 100 ms,
            // about 10 seconds, until c holds the file and b is gone.
            for (int i = 0; i < 100 && (!File.Exists(moved) || Directory.Exists(Path.Combine(dir, "b"))); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.Equal("moved", File.ReadAllText(moved));
            // Only c may be left, which shows that a was moved away and b was moved again.
            Assert.Equal(new[] { "c" }, Directory.GetDirectories(dir).Select(Path.GetFileName));
        }

        [Fact]
        public void UnlinkedInputsYieldLiteralsOfTheirType()
        {
            // No form and no Load node: the nodes are tested alone, so every input keeps the
            // literal set on it.
            Graph graph = new Graph();
            Node isDigit = graph.Add(Ide.FromPalette("IsDigit"));
            // A single quote has to be escaped inside the char literal, which gives the expected
            // '\''.
            isDigit.Port("").Value = "'";
            Node setDate = graph.Add(Ide.FromPalette("SetDate"));
            setDate.Port("Value").Value = "2020-05-06 07:08:09";
            setDate.Port("MonthCalendar").Value = "monthCalendar1";
            ForLoop loop = (ForLoop)graph.Add(Ide.FromPalette("For Loop"));
            loop.From = -5;

            // The Result instructions are read after UpdateResults works them out from the current
            // input value.
            isDigit.UpdateResults();
            Assert.Equal("char.IsDigit('\\'')", isDigit.Port("Result").Instructions);
            // The date text is parsed and written as a DateTime built from its tick count, with
            // the L suffix that marks a long literal.
            Assert.Equal("monthCalendar1.SetDate(new System.DateTime(" + new DateTime(2020, 5, 6, 7, 8, 9).Ticks + "L));", setDate.Code());
            // To defaults to 0, so From = -5 gives the bound "< 0"; each loop's counter gets the
            // node's ID added to its name.
            Assert.StartsWith("for (int i" + loop.ID + " = -5; i" + loop.ID + " < 0; i" + loop.ID + "++)", loop.Code());
        }

        [Fact]
        public void LinksFollowTheTypesAndAcceptedCounts()
        {
            List<string> log = new List<string>();
            // Messages are collected here so that the rejected links can be counted by their
            // CANT_CONVERT text.
            Logger.Output = (text, color) => log.Add(text);
            Graph graph = new Graph();
            Node isDigit = graph.Add(Ide.FromPalette("IsDigit"));
            Node process = graph.Add(Ide.FromPalette("Process Info"));
            Node create = graph.Add(Ide.FromPalette("Create Directory"));
            Node first = graph.Add(Ide.FromPalette("ToUpper"));
            Node second = graph.Add(Ide.FromPalette("ToLower"));

            // A bool result cannot feed a Process input, and an exec port cannot link to a string
            // output; both links fail and each one logs a message.
            Assert.False(graph.Link(isDigit.Port("Result"), process.Port("Process")));
            Assert.False(graph.Link(create.Port("Create"), first.Port("Result")));
            Assert.Equal(2, log.Count(l => l.StartsWith(KGlobalizer.CANT_CONVERT)));
            Assert.False(process.Port("Process").IsConnected);

            // Link takes the two ports in either order, input first or output first.
            Assert.True(graph.Link(create.Port("Path"), first.Port("Result")));
            // Path takes only one link, so linking second's Result replaces the link from first,
            // which is left with no connections.
            Assert.True(graph.Link(second.Port("Result"), create.Port("Path")));
            Assert.Equal(new[] { second.Port("Result") }, create.Port("Path").ConnectedPorts);
            Assert.False(first.Port("Result").IsConnected);

            // A node's own output cannot feed its own input; on a loop, Complete to Loop fails
            // while Body to Break is allowed.
            Assert.False(graph.Link(second.Port("Result"), second.Port("Text")));
            ForLoop loop = (ForLoop)graph.Add(Ide.FromPalette("For Loop"));
            Assert.False(graph.Link(loop.Port("Complete"), loop.Port("Loop")));
            Assert.True(graph.Link(loop.Port("Body"), loop.Port("Break")));

            // A bool feeding a string input is converted with ToString() inside brackets before
            // ToLower is applied.
            Assert.True(graph.Link(isDigit.Port("Result"), second.Port("Text")));
            Assert.Equal("(" + isDigit.Port("Result").Instructions + ").ToString().ToLower()", second.Port("Result").Instructions);
        }

        [Fact]
        public void RemovingNodesAndPortsTakesTheirLinks()
        {
            Graph graph = new Graph();
            Node upper = graph.Add(Ide.FromPalette("ToUpper"));
            Node lower = graph.Add(Ide.FromPalette("ToLower"));
            graph.Link(upper.Port("Result"), lower.Port("Text"));
            List<string> events = new List<string>();
            int changes = 0;
            graph.Changed += (s, e) => changes++;
            lower.PortAdded += (s, p) => events.Add("added " + p.Text);
            lower.PortRemoved += (s, p) => events.Add("removed " + p.Text);

            Port extra = new Port(PortType.OUT, typeof(int), AcceptsLinks.MULTIPLE, "Extra", true);
            // The events fire in call order, one for adding Extra and then one for removing Text.
            lower.AddPort(extra, true);
            // Removing the Text port also drops its link, which leaves upper's Result with no
            // connections.
            lower.RemovePort(lower.Port("Text"), true);
            Assert.Equal(new[] { "added Extra", "removed Text" }, events);
            Assert.False(upper.Port("Result").IsConnected);

            Node create = graph.Add(Ide.FromPalette("Create Directory"));
            graph.Link(upper.Port("Result"), create.Port("Path"));
            // With CanRemove false, RemoveNode refuses the node and returns false; removing create
            // succeeds and takes its link to upper away.
            upper.CanRemove = false;
            Assert.False(graph.RemoveNode(upper));
            Assert.True(graph.RemoveNode(create));
            Assert.False(upper.Port("Result").IsConnected);
            Assert.Equal(new[] { upper, lower }, graph.Nodes);
            // Only a lower bound is checked, since each step may raise Changed more than once.
            Assert.True(changes >= 3);
        }

        [Fact]
        public void ControlPropertiesAreListedForSettingAndReading()
        {
            // true lists the properties that can be set, as IN ports; false lists the readable
            // ones, as OUT ports. FlatAppearance has only a getter on Button, so it appears only
            // in the readable list.
            List<ObjectPropertyInfo> settable = GraphCore.GetControlProperties(typeof(Button), true);
            List<ObjectPropertyInfo> readable = GraphCore.GetControlProperties(typeof(Button), false);

            Assert.Contains(settable, p => p.Name == "Text" && p.DataType == typeof(string) && p.PortType == PortType.IN);
            Assert.DoesNotContain(settable, p => p.Name == "FlatAppearance");
            Assert.Contains(readable, p => p.Name == "FlatAppearance" && p.PortType == PortType.OUT);
        }
    }
}
