namespace Agilent.B1500.DataModels
{
    /// <summary>
    /// Defines a double value with a qualification, implemented by callers.
    /// </summary>
    public interface IQualifiedDouble
    {
    }
}
