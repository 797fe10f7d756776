using System.ComponentModel;

namespace mirovan.SecGate.Core.Services
{
    /// <summary>
    /// The DiagnosticsTraceListener defines how to read and modify logging entries.
    /// </summary>
    public interface IAppDiagnosticsTraceListener : INotifyPropertyChanged
    {
        /// <summary>
        /// Notifies that a property value has changed.
        /// </summary>
        event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the trace.
        /// </summary>
        string Trace { get; }

        /// <summary>
        /// Clears this instance.
        /// </summary>
        void Clear();
    }
}
