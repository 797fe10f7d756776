using System.Diagnostics;
using System.Linq;
using System.Text;
using System.ComponentModel;

namespace mirovan.SecGate.Core.Services
{
    /// <summary>
    /// Specifies the diagnostics output for applications.
    /// </summary>
    public class AppDiagnosticsTraceListener : TraceListener, IAppDiagnosticsTraceListener, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds every message since construction or the last Clear; Trace returns a new string
        /// copied from it on each read.
        /// </summary>
        private readonly StringBuilder _diagnosticsOutput;

        /// <summary>
        /// Initializes a new instance of the <see cref="AppDiagnosticsTraceListener"/> class.
        /// </summary>
        public AppDiagnosticsTraceListener()
        {
            _diagnosticsOutput = new StringBuilder();
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the diagnostics trace.
        /// </summary>
        public string Trace { get { return _diagnosticsOutput.ToString(); } }

        /// <summary>
        /// Writes the specified message to the listener you create when you implement the <see cref="TraceListener"/> class.
        /// </summary>
        /// <param name="message">A message to write.</param>
        public override void Write(string message)
        {
            // A null or empty message appends nothing, but the change notification is still
            // raised.
            _diagnosticsOutput.Append(message);

            // notify the Trace property changed
            OnPropertyChanged(new PropertyChangedEventArgs("Trace"));
        }

        /// <summary>
        /// Writes a message to the listener you create in the derived class, followed by a line terminator.
        /// </summary>
        /// <param name="message">A message to write.</param>
        public override void WriteLine(string message)
        {
            // A null message still appends the line terminator.
            _diagnosticsOutput.AppendLine(message);

            // notify the Trace property changed
            OnPropertyChanged(new PropertyChangedEventArgs("Trace"));
        }

        /// <summary>
        /// Clears the diagnostics.
        /// </summary>
        public void Clear()
        {
            _diagnosticsOutput.Clear();

            // notify the Trace property changed
            OnPropertyChanged(new PropertyChangedEventArgs("Trace"));
        }

        /// <summary>
        /// Called when a property is changed.
        /// </summary>
        /// <param name="e">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // The null-conditional call reads the delegate once, so an unsubscribe between the
            // check and the call cannot cause a null invocation; with no subscribers nothing is
            // raised.
            PropertyChanged?.Invoke(this, e);
        }
    }
}
