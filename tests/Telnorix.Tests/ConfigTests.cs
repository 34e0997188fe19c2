/*
 * Checks that the shipped config tables load and keep the shapes the game relies on: card lookups
 * by id, a 32-square board for every hall room, the login server address, the head and outfit
 * offers for each gender, and the tip and chance-card ids that the game's constants name. Each
 * test builds its config objects directly, so no server or scene is needed.
 */
using System.Collections.Generic;
using System.Linq;
using telnorix.proto.config;
using Xunit;

public class ConfigTests
{
    [Fact]
    public void RandomCardConfigReadsTheShippedCardData()
    {
        RandomCardConfig config = new RandomCardConfig();

        // GetDate returns the row for a known id and null for an unknown one, as the 9999 lookup
        // below shows.
        RandomCardData card = config.GetDate(1003);
        Assert.Equal("Prison Escape", card.item_name);
        Assert.Equal(2, card.item_type);
        Assert.Equal(3, card.quality);
        Assert.Equal("ka_jin", card.backgroundname);
        Assert.Null(config.GetDate(9999));
    }

    [Fact]
    public void EveryHallRoomPlaysOnAFull32SquareBoard()
    {
        EnterGameConfig config = new EnterGameConfig();

        Assert.NotEmpty(config.GetDataList());
        foreach (EnterGameData room in config.GetDataList())
        {
            // Same rather than Equal: the lookup by id must return the very object the list holds.
            Assert.Same(room, config.GetDate(room.ID));
            Dictionary<int, LandDate> lands = config.GetCurrentLand(room.MapName);
            // Land ids must be exactly 1 through 32, with no gap and no duplicate; sorting first
            // keeps the check independent of the dictionary's order.
            Assert.Equal(Enumerable.Range(1, 32), lands.Keys.OrderBy(id => id));
            Assert.Equal((int)CeilStyle.Start, lands[1].LandType);
            Assert.True(lands[1].Landlv1Toll > 0);
            // Each special square type must appear exactly once per board; City is left out
            // because a board has many cities.
            foreach (CeilStyle single in new[] { CeilStyle.Start, CeilStyle.Prison, CeilStyle.Olympic, CeilStyle.Airport, CeilStyle.Game, CeilStyle.Revenue })
            {
                Assert.Single(lands.Values, land => land.LandType == (int)single);
            }
            List<LandDate> cities = lands.Values.Where(land => land.LandType == (int)CeilStyle.City).OrderBy(land => land.LandID).ToList();
            Assert.All(cities, city => Assert.InRange(city.LandTeam, 1, 8));
            // Zipping the list with itself shifted by one pairs each city with the next one by
            // LandID, so prices must be positive and never fall along the board; for example,
            // prices 100, 100, 150 give the pairs (100,100) and (100,150), and both pass.
            Assert.All(cities.Zip(cities.Skip(1)), pair => Assert.True(pair.First.LandPrice > 0 && pair.First.LandPrice <= pair.Second.LandPrice));
        }
        // An unknown map name yields null, not an empty board.
        Assert.Null(config.GetCurrentLand("no_such_map"));
    }

    [Fact]
    public void LoginServerListPointsAtTheLocalServer()
    {
        // Assert.Single returns the one element and fails if the list holds none or several.
        LogInServerData server = Assert.Single(new ServerDataConfig().LogInServerDatas);
        Assert.Equal("127.0.0.1", server.Ip);
        Assert.Equal(7100, server.EndPoint);
    }

    [Fact]
    public void EveryOfferedHeadAndOutfitIsAnAvatarOfThatGenderDefaultsFirst()
    {
        AvatarConfig avatars = new AvatarConfig();
        LoginChooseavatarConfig choose = new LoginChooseavatarConfig();

        var offers = new[]
        {
            (choose.boyLoginchooseavatarConfig, 1, GlobalConst.MODELTYPE_MALEHAIR, GlobalConst.MODELTYPE_MALEBODY, GlobalConst.DEFAULT_MALEHAIR, GlobalConst.DEFAULT_MALEBODY),
            (choose.girlLoginchooseavatarConfig, 0, GlobalConst.MODELTYPE_FEMALEHAIR, GlobalConst.MODELTYPE_FEMALEBODY, GlobalConst.DEFAULT_FEMALEHAIR, GlobalConst.DEFAULT_FEMALEBODY),
        };
        // Indices 0 to 3 of each offer are heads and 4 to 7 are outfits, with that gender's
        // defaults at 0 and 4; gender is 1 for the boy list and 0 for the girl list.
        foreach (var (offer, gender, hair, body, defaultHair, defaultBody) in offers)
        {
            Assert.Equal(8, offer.Count);
            Assert.Equal(defaultHair, offer[0].avatarid);
            Assert.Equal(defaultBody, offer[4].avatarid);
            for (int i = 0; i < 8; i++)
            {
                AvatarData avatar = avatars.GetAvatarDate(offer[i].avatarid);
                Assert.Equal(gender, avatar.Gender);
                Assert.Equal(i < 4 ? hair : body, avatar.Part);
                Assert.NotNull(avatars.GetAvatarAttributeDate(offer[i].avatarid));
            }
        }
    }

    [Fact]
    public void TipsAndCardsTheGameNamesAreInTheTables()
    {
        GameTipsConfig tips = new GameTipsConfig();
        Assert.NotNull(tips.GetGamePlayerTips(34).Content);
        Assert.NotNull(tips.GetGamePlayerTips(35).Content);

        ChanceCardConfig cards = new ChanceCardConfig();
        foreach (int id in new[] { GlobalConst.ID_DEFENSECARD, GlobalConst.ID_PROTECTCARD, GlobalConst.ID_DISCOUNTCARD, GlobalConst.ID_ESCAPECARD })
        {
            // Each card id named by the constants must map to an item type from 15 to 18.
            Assert.InRange(cards.GetItemCardData(id).ItemType, 15, 18);
        }
    }
}
