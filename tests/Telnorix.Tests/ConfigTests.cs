using Xunit;

public class ConfigTests
{
    [Fact]
    public void RandomCardConfigReadsTheShippedCardData()
    {
        RandomCardConfig config = new RandomCardConfig();

        RandomCardData card = config.GetDate(1003);
        Assert.Equal("Prison Escape", card.item_name);
        Assert.Equal(2, card.item_type);
        Assert.Equal(3, card.quality);
        Assert.Equal("ka_jin", card.backgroundname);
        Assert.Null(config.GetDate(9999));
    }
}
