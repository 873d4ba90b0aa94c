// Stand-in for the host editor: the tracer that providers report to, written through System.Diagnostics.Trace.
using System.Diagnostics;

namespace MetaVideoEditorEvolved.Helper
{
    public class Tracer
    {
        public static readonly Tracer TracerInstance = new Tracer();

        public void TraceInformation(string message)
        {
            Trace.TraceInformation(message);
        }

        public void TraceSuccessOperation(string message)
        {
            Trace.TraceInformation("Success: " + message);
        }
    }
}
