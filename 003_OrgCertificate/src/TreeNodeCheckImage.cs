namespace OrgCertificate
{
    /// <summary>
    /// 树节点勾选状态图片: the state-image indexes of TreeListImageState ("0" to "9").
    /// </summary>
    public enum TreeNodeCheckImage
    {
        CheckedBranch = 0,
        UnCheckedBranch = 1,
        CheckedLeaf = 2,
        UnCheckedLeaf = 3,
        DisCheckedBranch = 6,
        DisCheckedLeaf = 7
    }
}
