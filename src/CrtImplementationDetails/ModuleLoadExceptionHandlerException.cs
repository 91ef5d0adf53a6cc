/*
 * Extends the module-load exception with a second, nested exception that occurred after the
 * primary one. It carries the nested exception through serialization and prints it in a framed
 * report beside the primary (inner) exception.
 */
namespace CrtImplementationDetails
{
    using System;
    using System.Runtime.Serialization;
    using System.Security;

    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        private Exception nestedException;

        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Reads back the value GetObjectData stored, so both sides must use the same key
            // string.
            this.NestedException = (Exception) info.GetValue("NestedException", typeof(Exception));
        }

        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            this.NestedException = nestedException;
        }

        public override string ToString()
        {
            // A null message, inner or nested exception becomes an empty string, so all four slots
            // of the report are always filled.
            object[] args = new object[] { base.GetType(), base.Message ?? string.Empty, (base.InnerException != null) ? base.InnerException.ToString() : string.Empty, (this.NestedException != null) ? this.NestedException.ToString() : string.Empty };
            // {0} type, {1} message, {2} primary, {3} nested.
            return string.Format(formatString, args);
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base data goes in first and the nested exception after it, so the serializing
            // constructor can read both back.
            base.GetObjectData(info, context);
            info.AddValue("NestedException", this.NestedException, typeof(Exception));
        }

        public Exception NestedException
        {
            get
            {
                return this.nestedException;
            }
            set
            {
                this.nestedException = value;
            }
        }
    }
}
