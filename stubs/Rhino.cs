// Stand-in for Rhino: runs BOM on objects named by the arguments.
#:include ../src/*.cs
namespace Rhino
{
    public record RhinoObject(string Name);
    public record RhinoDoc(List<RhinoObject> Objects);
    public static class RhinoApp { public static void WriteLine(string message) => Console.WriteLine(message); }
}
namespace Rhino.Commands
{
    public enum Result { Success }
    public enum RunMode { Interactive }
    public enum Style { ScriptRunner }
    public class CommandStyleAttribute(Style style) : Attribute;
    public abstract class Command
    {
        public abstract string EnglishName { get; }
        protected abstract Result RunCommand(RhinoDoc doc, RunMode mode);
        static void Main(string[] args) => new RhinoCodePlatform.Rhino3D.Projects.Plugin.ProjectCommand_8762228d()
            .RunCommand(new([.. args.Select(name => new RhinoObject(name))]), RunMode.Interactive);
    }
}
