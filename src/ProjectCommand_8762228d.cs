/*
 * Adds a BOM command whose run looks up its handler by command id in a table built on first use,
 * then prints each object name in the document with its object count.
 */
using Rhino;
using Rhino.Commands;
using System;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
    [CommandStyle(Style.ScriptRunner)]
    public class ProjectCommand_8762228d : Command
    {
        public ProjectCommand_8762228d()
        {
            // Initialize reads CommandId through this instance, so the command must be constructed
            // before it runs.
            Instance = this;
        }

        public static ProjectCommand_8762228d Instance { get; private set; }

        public override string EnglishName => "BOM";

        public Guid CommandId { get; } = Guid.Parse("8762228d-088e-4c5a-a36d-1725b142f374");

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            ProjectPlugin.Initialize();
            return ProjectPlugin.RunCode(this, CommandId, doc, mode);
        }
    }

    public static class ProjectPlugin
    {
        // Each command's code by its id; Initialize fills it once.
        static Dictionary<Guid, Func<RhinoDoc, Result>> code;

        public static void Initialize() =>
            code ??= new() { [ProjectCommand_8762228d.Instance.CommandId] = Bom };

        /// <summary>
        /// Throws if Initialize has not run or the id has no entry; command and mode are ignored.
        /// </summary>
        public static Result RunCode(Command command, Guid id, RhinoDoc doc, RunMode mode) => code[id](doc);

        // The bill of materials: each name with how many objects carry it.
        static Result Bom(RhinoDoc doc)
        {
            // Objects sharing a name form one group, so three objects named Bolt print "3 x Bolt".
            foreach (var group in doc.Objects.GroupBy(o => o.Name))
                RhinoApp.WriteLine($"{group.Count()} x {group.Key}");
            return Result.Success;
        }
    }
}
