/*
 * Declares a sealed exception that pairs a message with an inner exception.
 */
namespace App.Licensing {
    internal sealed class WrappedOperationException: System.Exception {
        internal WrappedOperationException(string message, System.Exception innerException):base(message, innerException) {
        }
    }
    
}
