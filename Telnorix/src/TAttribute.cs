/*
 * Plain holder for seven integer character attributes, each stored in a public field with a
 * one-line setter and getter. Values are stored as given, with no range checks or clamping.
 * SetAttributeAll fills all seven at once, either from separate ints or from a Properties message.
 */
using UnityEngine;
using telnorix.proto.msg;

public class TAttribute
{  
    public int _escapeProb;

    //建造卡泡泡价格打折
    public int _discountSpecialFee;

    //增加声望终
    public int _increaseHonor;

    //稀有卡牌几率
    public int _goodcardsProb;

    //建造折扣   
    public int _buildDiscount;

    //向前移动格数
    public int _rollPrecision;

    //商店购买折扣
    public int _buyDiscount;

    /// <summary>
    /// 设置全部属性集合
    /// </summary>
    public void SetAttributeAll(int escapeProb,int discountSpecialFee,int increaseHonor,int Goodcards,int BuildDiscount,int rollPrecision,int buyDiscount)
    {
        SetEscapeProb(escapeProb);
        SetDiscountSpecialFee(discountSpecialFee);
        SetIncreaseHonor(increaseHonor);
        SetGoodcardsProb(Goodcards);
        SetBuildDiscount(BuildDiscount);
        SetRollPrecision(rollPrecision);
        SetBuyDiscount(buyDiscount);
    }

    /// <summary>
    /// Each field is cast to int, so in the default unchecked context a value beyond int range
    /// wraps rather than throwing. A null message throws at the first access.
    /// </summary>
    public void SetAttributeAll(Properties attributiData)
    {
        SetEscapeProb((int)attributiData.escape_prob);
        SetDiscountSpecialFee((int)attributiData.discount_special_fee);
        SetIncreaseHonor((int)attributiData.increase_honor);
        SetGoodcardsProb((int)attributiData.goodcards_prob);
        SetBuildDiscount((int)attributiData.build_discount);
        SetRollPrecision((int)attributiData.roll_precision);
        SetBuyDiscount((int)attributiData.buy_discount);
    }

    //削減保釋金の確率
    public void SetEscapeProb(int escapeProb)
    {
        _escapeProb = escapeProb;
    }

    public void SetDiscountSpecialFee(int discountSpecialFee)
    {
        _discountSpecialFee = discountSpecialFee;
    }

    //聲望
    public void SetIncreaseHonor(int increaseHonor)
    {
        _increaseHonor = increaseHonor;
    }

    public void SetGoodcardsProb(int goodcards)
    {
        _goodcardsProb = goodcards;
    }


    public void SetBuildDiscount(int buildDiscount)
    {
        _buildDiscount = buildDiscount;
    }

    public void SetRollPrecision(int rollPrecision)
    {
        _rollPrecision = rollPrecision;
    }

    public void SetBuyDiscount(int buyDiscount)
    {
        _buyDiscount = buyDiscount;
    }

    public int GetEscapeProb()
    {
        return _escapeProb;
    }

    public int GetDiscountSpecialFee()
    {
        return _discountSpecialFee;
    }

    public int GetIncreaseHonor()
    {
        return _increaseHonor;
    }

    public int GetGoodcardsProb()
    {
        return _goodcardsProb;
    }


    public int GetBuildDiscount()
    {
        return _buildDiscount;
    }

    public int GetRollPrecision()
    {
        return _rollPrecision;
    }

    public int GetBuyDiscount()
    {
        return _buyDiscount;
    }
}
