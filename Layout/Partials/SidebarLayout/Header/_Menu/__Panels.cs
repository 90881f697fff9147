/*
 * Renders header-menu panels as a padded div that holds one menu item and link for each (title,
 * href) pair passed to the primary constructor. Each subclass only fixes its list of pairs, so a
 * new panel is just another derived class with its own links.
 */
namespace Layout.Partials.SidebarLayout.Header._Menu
{
    /// <summary>
    /// Content of one wide header-menu panel: a column of links to the program's own pages.
    /// </summary>
    public abstract class __Panel(params (string Title, string Href)[] links) : Microsoft.AspNetCore.Components.ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "menu-active-bg px-4 px-lg-6 py-3 py-lg-6");
            foreach (var link in links)
            {
                // Every link uses sequence number 2 because all of them come from this one place
                // in the render code. Links appear in array order, and an empty array leaves only
                // the empty div.
                __builder.AddMarkupContent(2, $"<div class=\"menu-item p-0 m-0\"><a href=\"{link.Href}\" class=\"menu-link\"><span class=\"menu-title\">{link.Title}</span></a></div>");
            }
            __builder.CloseElement();
        }
    }

    public class __Dashboards() : __Panel(("خرید پشتیبانی", "/"));

    public class __Pages() : __Panel(("لیست تیکت ها", "List_Tickets"), ("لیست مشتریان", "List_MoshtrianNorvomex"), ("لیست کارمندان", "Information/List_Karmandan"), ("تنظیمات", "Settings"));

    public class __Layouts() : __Panel(("صفحه اصلی", "/"), ("صفحه یافت نشد", "not-found"), ("خطای سیستم", "500"));
}
