namespace OrgCertificate
{
    /// <summary>
    /// 设置导航树是否可用
    /// </summary>
    public delegate void DelegateSetTreeEnable(bool isEnable);

    /// <summary>
    /// 更新升级列表
    /// </summary>
    public delegate void DelegateUpdateListBox(string[] listItem, bool enableUpgrade);

    /// <summary>
    /// 更新操作日志
    /// </summary>
    public delegate void DelegateUpdateLognew(string logTxt);

    /// <summary>
    /// 更新进度
    /// </summary>
    public delegate void DelegateUpdateProgress(string logTxt, int position);
}
