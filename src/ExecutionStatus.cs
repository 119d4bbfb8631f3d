namespace CyroDor
{
    /// <summary>
    /// Результат выполнения операции
    /// </summary>
    public enum ExecutionStatus
    {
        /// <summary>
        /// Zero means success. Separate codes distinguish a database failure from a failure caused
        /// by bad data.
        /// </summary>
        OK = 0,
        ERROR_DB = 1,
        ERROR_DATA = 2
    }
}
