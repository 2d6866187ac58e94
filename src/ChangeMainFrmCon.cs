namespace ServoPro
{
    /// <summary>
    /// 子窗口通知主窗口通信丢失
    /// </summary>
    public delegate void ChangeMainFrmCon();
}
