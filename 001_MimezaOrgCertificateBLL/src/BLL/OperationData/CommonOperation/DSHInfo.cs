/*
 * Declares an internal class whose only member is an empty constructor.
 */
namespace BLL.OperationData.CommonOperation {
    internal class DSHInfo {
        public DSHInfo() {
        }
    }
}
