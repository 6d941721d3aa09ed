namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// A range of two values, lower and upper.
    /// </summary>
    public class AppRange
    {
        public double LowerValue { get; set; }

        public double UpperValue { get; set; }
    }
}
