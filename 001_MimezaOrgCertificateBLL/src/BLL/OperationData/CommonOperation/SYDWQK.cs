namespace BLL.OperationData.CommonOperation
{
    /// <summary>
    /// Holds no members or behavior; constructing it has no effect.
    /// </summary>
    class SYDWQK
    {
        public SYDWQK()
        { }
    }
}
