namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of the operation classes: holds the last error, read as the field error or the
    /// property Error (one object).
    /// </summary>
    public class AppGeneralOperations
    {
        public AppError error = new AppError();

        public AppError Error
        {
            get { return error; }
            set { error = value; }
        }
    }
}
