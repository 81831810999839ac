namespace milaTor.Widget
{
    /// <summary>
    /// The panels WidgetManager can push; the value is the index into WidgetManager.panels.
    /// </summary>
    public enum WidgetName
    {
        ShopPanle
    }
}
