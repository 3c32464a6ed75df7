/*
 * Declares a document reader used in order: initialize, read the whole text, then close.
 */
namespace Taurus.DocReaders.Interfaces
{
    public interface IDocReader
    {
        void Initialize();

        string ReadDocument();

        void Close();
    }
}
