/*
 * Builds a slide-out shopping-cart drawer by hand with a RenderTreeBuilder rather than Razor
 * markup. BuildRenderTree emits the outer drawer element, a header with a close button, a
 * scrolling body and a markup footer, and calls RenderItem once per entry of the static Items
 * array, with dashed rules between entries. Icons come from the injected KTTheme service, so
 * dependency injection must supply it before the first render. The cart content is fixed data, and
 * nothing here keeps or changes state between renders.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Starterkit._norrotor.libs;

namespace Starterkit.Shared.Partials.Drawers
{
    public class _ShoppingCart : ComponentBase
    {
        /// <summary>
        /// Fixed cart rows; price and quantity are strings because they are only spliced into
        /// markup and never used in arithmetic.
        /// </summary>
        private static readonly (string Name, string Description, string Price, string Quantity, string Image)[] Items =
        {
            ("Iblender", "The best kitchen gadget in 2022", "350", "5", "img-1.jpg"),
            ("SmartCleaner", "Smart tool for cooking", "650", "4", "img-3.jpg"),
            ("CameraMaxr", "Professional camera for edge", "150", "3", "img-8.jpg"),
            ("$D Printer", "Manfactoring unique objekts", "1450", "7", "img-26.jpg"),
            ("MotionWire", "Perfect animation tool", "650", "7", "img-21.jpg"),
            ("Samsung", "Profile info,Timeline etc", "720", "6", "img-34.jpg"),
            ("$D Printer", "Manfactoring unique objekts", "430", "8", "img-27.jpg")
        };

        /// <summary>
        /// Footer markup added verbatim after the body; its amounts are literal text and are not
        /// derived from Items.
        /// </summary>
        private const string Footer =
            "<div class=\"card-footer\">" +
            "<div class=\"d-flex flex-stack\"><span class=\"fw-bold text-gray-600\">Total</span>\n" +
            "<span class=\"text-gray-800 fw-bolder fs-5\">$ 1840.00</span></div>\n" +
            "<div class=\"d-flex flex-stack\"><span class=\"fw-bold text-gray-600\">Sub total</span>\n" +
            "<span class=\"text-primary fw-bolder fs-5\">$ 246.35</span></div>\n" +
            "<div class=\"d-flex justify-content-end mt-9\"><a href=\"#\" class=\"btn btn-primary d-flex justify-content-end\">Pleace Order</a></div>" +
            "</div>";

        /// <summary>
        /// Set by Blazor's [Inject] from the service container before rendering; default! only
        /// silences the nullable warning.
        /// </summary>
        [Inject] private IKTTheme KTTheme { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "id", "kt_shopping_cart");
            builder.AddAttribute(2, "class", "bg-body");
            // These data attributes drive the client-side drawer; the toggle and close values are
            // CSS selectors, and the close selector must match the button id set in the header
            // below.
            builder.AddAttribute(3, "data-kt-drawer", "true");
            builder.AddAttribute(4, "data-kt-drawer-name", "cart");
            builder.AddAttribute(5, "data-kt-drawer-activate", "true");
            builder.AddAttribute(6, "data-kt-drawer-overlay", "true");
            builder.AddAttribute(7, "data-kt-drawer-width", "{default:'300px', 'md': '500px'}");
            builder.AddAttribute(8, "data-kt-drawer-direction", "end");
            builder.AddAttribute(9, "data-kt-drawer-toggle", "#kt_drawer_shopping_cart_toggle");
            builder.AddAttribute(10, "data-kt-drawer-close", "#kt_drawer_shopping_cart_close");

            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "card card-flush w-100 rounded-0");

            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "card-header");
            builder.AddMarkupContent(15, "<h3 class=\"card-title text-gray-900 fw-bold\">Shopping Cart</h3>\n");
            builder.OpenElement(16, "div");
            builder.AddAttribute(17, "class", "card-toolbar");
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "btn btn-sm btn-icon btn-active-light-primary");
            // Must stay equal to the data-kt-drawer-close selector on the outer div, or that
            // attribute matches no element.
            builder.AddAttribute(20, "id", "kt_drawer_shopping_cart_close");
            // Casting to MarkupString makes the returned icon HTML render as markup instead of
            // escaped text.
            builder.AddContent(21, (MarkupString)KTTheme.GetIcon("cross", "fs-2", ""));
            // Closes the button, then the toolbar, then the header.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(22, "\n");

            builder.OpenElement(23, "div");
            builder.AddAttribute(24, "class", "card-body hover-scroll-overlay-y h-400px pt-5");
            for (var i = 0; i < Items.Length; i++)
            {
                // A separator goes only between items, so seven items get six separators and none
                // comes before the first.
                if (i > 0)
                {
                    builder.AddMarkupContent(25, "\n<div class=\"separator separator-dashed my-6\"></div>\n");
                }
                // RenderItem numbers its own frames from 0; the region gives those numbers a
                // separate scope so they don't collide with this method's sequence numbers and
                // diffing stays correct.
                builder.OpenRegion(26);
                RenderItem(builder, Items[i]);
                builder.CloseRegion();
            }
            builder.CloseElement();

            builder.AddMarkupContent(27, "\n");
            builder.AddMarkupContent(28, Footer);

            // Closes the card, then the outer drawer div.
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Emits one cart row: name and description, then price "for" quantity with minus and plus
        /// buttons, then the product image on the right.
        /// </summary>
        private void RenderItem(RenderTreeBuilder builder, (string Name, string Description, string Price, string Quantity, string Image) item)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "d-flex flex-stack");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "d-flex flex-column me-3");
            builder.AddMarkupContent(4,
                "<div class=\"mb-3\"><a href=\"?page=apps/ecommerce/sales/details\" class=\"text-gray-800 text-hover-primary fs-4 fw-bold\">" + item.Name + "</a>\n" +
                "<span class=\"text-gray-400 fw-semibold d-block\">" + item.Description + "</span></div>\n");

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "d-flex align-items-center");
            builder.AddMarkupContent(7, "<span class=\"fw-bold text-gray-800 fs-5\">$ " + item.Price + "</span>\n");
            builder.AddMarkupContent(8, "<span class=\"text-muted mx-2\">for</span>\n");
            builder.AddMarkupContent(9, "<span class=\"fw-bold text-gray-800 fs-5 me-3\">" + item.Quantity + "</span>\n");

            // Minus and plus are "#" links with no handler attached here, so clicking them changes
            // no quantity.
            builder.OpenElement(10, "a");
            builder.AddAttribute(11, "href", "#");
            builder.AddAttribute(12, "class", "btn btn-sm btn-light-success btn-icon-success btn-icon w-25px h-25px me-2");
            builder.AddContent(13, (MarkupString)KTTheme.GetIcon("minus", "fs-4", ""));
            builder.CloseElement();

            builder.AddMarkupContent(14, "\n");

            builder.OpenElement(15, "a");
            builder.AddAttribute(16, "href", "#");
            builder.AddAttribute(17, "class", "btn btn-sm btn-light-success btn-icon w-25px h-25px");
            builder.AddContent(18, (MarkupString)KTTheme.GetIcon("plus", "fs-4", ""));
            builder.CloseElement();

            // Closes the price row, then the left text column; the outer row stays open so the
            // image sits beside them.
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(19, "\n");
            // The file name is joined to a fixed folder, e.g. img-1.jpg becomes
            // assets/media/stock/600x400/img-1.jpg.
            builder.AddMarkupContent(20, "<div class=\"symbol symbol-70px symbol-2by3 flex-shrink-0\"><img src=\"assets/media/stock/600x400/" + item.Image + "\" alt></div>");

            builder.CloseElement();
        }
    }
}
