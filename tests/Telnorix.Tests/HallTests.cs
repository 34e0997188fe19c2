/*
 * Unit tests on two hall helpers that run without a server: the chat module's custom phrases and
 * the shop's price total for each currency.
 */
using System.Collections.Generic;
using Xunit;

public class HallTests
{
    [Fact]
    public void CustomPhrasesTakeUpTo25CharactersUnderKeysFromOne()
    {
        ChatMoudle chat = new ChatMoudle();

        // Empty and 26-character phrases are refused; 25 characters is the longest accepted.
        Assert.False(chat.AddCustomItem(string.Empty));
        Assert.False(chat.AddCustomItem(new string('a', 26)));
        Assert.True(chat.AddCustomItem(new string('b', 25)));
        Assert.True(chat.AddCustomItem("Ayo main!"));

        // Key 0 stays free for the chat screen's "add" slot.
        Assert.Equal(new List<ulong> { 1, 2 }, new List<ulong>(chat.CustomItems.Keys));
        Assert.Equal("Ayo main!", chat.CustomItems[2].CInfo);

        // Deleting key 1 does not make it reusable: the next phrase takes key 3.
        chat.DeleteCustomItem(1);
        Assert.True(chat.AddCustomItem("Lagi"));
        Assert.Equal(new List<ulong> { 2, 3 }, new List<ulong>(chat.CustomItems.Keys));
    }

    [Fact]
    public void BuyTotalCountsOnlyTheOutfitsPaidInThatCurrency()
    {
        List<ShopAvatar> list = new List<ShopAvatar>
        {
            new ShopAvatar { Price = 120, paystyle = ShopAvatar.Paystyle.Diamond },
            new ShopAvatar { Price = 3000, paystyle = ShopAvatar.Paystyle.Gold },
            new ShopAvatar { Price = 80, paystyle = ShopAvatar.Paystyle.Diamond },
            new ShopAvatar { Price = 50, paystyle = ShopAvatar.Paystyle.Colorbean },
        };
        // Diamonds total 120 + 80 = 200, with the gold and bean prices left out; an empty list
        // totals 0.
        Assert.Equal(200, ShopAvatar.GetBuyTotal(list, ShopAvatar.Paystyle.Diamond));
        Assert.Equal(3000, ShopAvatar.GetBuyTotal(list, ShopAvatar.Paystyle.Gold));
        Assert.Equal(0, ShopAvatar.GetBuyTotal(new List<ShopAvatar>(), ShopAvatar.Paystyle.Gold));
    }
}
