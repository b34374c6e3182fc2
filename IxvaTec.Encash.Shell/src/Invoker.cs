namespace IxvaTec.Encash.Shell
{
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Invoker
    /// </summary>
    public class Invoker
    {
        /// <summary>
        /// Диалог
        /// </summary>
        public CommonDialog InvokeDialog;

        private Thread InvokeThread;

        private DialogResult InvokeResult;

        /// <summary>
        /// Initializes a new instance of the <see cref="Invoker"/> class.
        /// </summary>
        /// <param name="dialog">The dialog.</param>
        public Invoker(CommonDialog dialog)
        {
            InvokeDialog = dialog;
            InvokeThread = new Thread(InvokeMethod);
            // The apartment state must be set before Start. Common dialogs need an STA thread.
            InvokeThread.SetApartmentState(ApartmentState.STA);
            InvokeResult = DialogResult.None;
        }

        /// <summary>
        /// Invokes this instance.
        /// </summary>
        public DialogResult Invoke()
        {
            // A Thread can be started only once, so each Invoker can show its dialog only once.
            InvokeThread.Start();
            InvokeThread.Join();
            return InvokeResult;
        }

        /// <summary>
        /// Runs on the STA thread. The result is read only after Join.
        /// </summary>
        private void InvokeMethod()
        {
            InvokeResult = InvokeDialog.ShowDialog();
        }
    }
}
