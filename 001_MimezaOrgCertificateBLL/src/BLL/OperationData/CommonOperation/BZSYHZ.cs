/*
 * Declares an internal class whose only member is an empty public constructor.
 */
namespace BLL.OperationData.CommonOperation
{
    internal class BZSYHZ
    {
        public BZSYHZ()
        {
        }
    }
}
