namespace RPMS.Domain.Interfaces
{
    /**
     * I : Error
     * Interface of errors
     */
    public interface IError
    {
        /// <summary>
        /// Builds the text shown for an error.
        /// </summary>
        string GenerateErrorMessage();
    }
}
