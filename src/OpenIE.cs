namespace cry_manage
{
    /// <summary>
    /// 用 Internet Explorer 打开网址
    /// </summary>
    public class OpenIE
    {
        public static void Open(string url)
        {
            System.Diagnostics.Process.Start("iexplore.exe", url);
        }
    }
}
