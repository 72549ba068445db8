using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class UIPrefabContainerTests
{
    [Fact]
    public void GetterHandsTheSameTemplateNamedAfterItsAsset()
    {
        GameObject shop = UIPrefabContainer.GetUIShop();
        Assert.Equal("UIShop", shop.name);
        Assert.Same(shop, UIPrefabContainer.GetUIShop());
        Assert.Same(UIPrefabContainer.GetUIGuideFirstGame1Prefab(), UIPrefabContainer.GetUIGuidePurchaseCarPrefab());
    }

    [Fact]
    public void EveryGetterFindsItsAsset()
    {
        foreach (MethodInfo getter in typeof(UIPrefabContainer).GetMethods(BindingFlags.Public | BindingFlags.Static))
        {
            Assert.True(getter.Invoke(null, null) != null, getter.Name);
        }
    }
}
