// Stand-in for the product-information interface (CB_ProductInfo) that the installer asks of
// each connector; it can't be had here.
using System.Collections.Generic;

namespace CB_ProductInfo
{
    public interface ICbProductInfo
    {
        IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters);
    }
}
