/*
 * Declares shared contracts: a disposable stream accepting byte chunks, a success-or-error result,
 * and an event-style handler delegate.
 */
namespace App.Licensing
{
    internal interface IVideoStream : System.IDisposable
    {
        string VideoPath { get; }
        void WriteChunk(byte[] data, uint length);
    }

    public struct OperationResult
    {
        public bool Succeeded;
        public string ErrorText;
    }

    public delegate void StatusChangedHandler(object sender, System.EventArgs e);
}
