namespace Monitor.Properties
{
    /// <summary>
    /// 英文界面文字（Resources_en.resx），键为父控件名.控件名.属性，由 LangUtil 应用。
    /// </summary>
    public class Resources_en
    {
    }

    /// <summary>
    /// 中文界面文字（Resources_zh.resx）。
    /// </summary>
    public class Resources_zh
    {
    }
}
