public interface IThemeable
{
    bool IsThemeable { get; set; }

    void OnThemeChanged(IThemeConfig themeConfig);
}
