// Stand-in for the publisher's PromotSystem (PromotSystem.PromotPlatForm): opens a store page.
// Here the address is simply opened with Application.OpenURL.
using UnityEngine;

namespace PromotSystem
{
    public static class PromotPlatForm
    {
        public static void OpenMarketPage(string url)
        {
            Application.OpenURL(url);
        }
    }
}
