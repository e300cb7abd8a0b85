/*
 * Drives the banker screen, where the player trades one of six mullet tiers for another at rates
 * that improve with the banker feature's level. SetupOnStartup must run first, because the rate,
 * XP and conversion code all read the feature it caches. UpdateExchangeRates, called from
 * ActivateTab, must run before any amount is calculated, since the rate lists start empty.
 * ChangeAmount handles user input: it parses and adjusts the typed amount, caps it at what the
 * player owns and fills outputAmount through CalculateExchangeAmount. ExecuteConversion checks
 * everything again, can route through the confirmation panel and ConfirmConversion, then moves the
 * resources, records totals and grants banker XP.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Audio;
using TMPro;
using System;

public class BankerMgr : MonoBehaviour
{
    public GameManager GM;
    private GameFeature bankerFeature;

    [SerializeField] private TMP_Text bankerLevelText;
    [SerializeField] private Slider bankerXpBar;
    [SerializeField] private TMP_Text bankerXpText;

    [SerializeField] private Toggle confirmToggle;
    [SerializeField] private TMP_Text bankerChat;

    /// <summary>
    /// Five labels per list, one for each pair of adjacent tiers; UpdateExchangeRates fills them.
    /// </summary>
    [SerializeField] private TMP_Text[] upRates;
    [SerializeField] private TMP_Text[] downRates;
    /// <summary>
    /// upRateValue[i] is how many tier i+1 mullets buy one of tier i+2, so index 0 is the 1-to-2
    /// step. downRateValue runs the other way: index 0 is the 6-to-5 step and index 4 the 2-to-1
    /// step, each giving that many lower mullets per higher one.
    /// </summary>
    private List<double> upRateValue = new();
    private List<double> downRateValue = new();

    /// <summary>
    /// Six toggles per side; SelectSourceMullet and SelectTargetMullet map array index 0 to 5 onto
    /// mullets through mullets6.
    /// </summary>
    [SerializeField] private Toggle[] sourceMulletBtn;
    [SerializeField] private Toggle[] targetMulletBtn;
    [SerializeField] private TMP_InputField mulletLoadInputText;
    [SerializeField] private TMP_Text outputAmountText;
    [SerializeField] private Button convertBtn;
    /// <summary>
    /// Loaded by the max code 99 in ChangeAmount, then capped to the amount owned once a source
    /// tier is selected.
    /// </summary>
    private readonly double maxConvertAmount = 1000000;


    [SerializeField] private Transform confirmationPanel;
    [SerializeField] private Image sourceMulletImage;
    [SerializeField] private TMP_Text sourceMulletText;
    [SerializeField] private Image targetMulletImage;
    [SerializeField] private TMP_Text targetMulletText;
    /// <summary>
    /// False except while ConfirmConversion is running ExecuteConversion.
    /// </summary>
    private bool confirmed = false;

    /// <summary>
    /// none means no tier is chosen; the output display and conversion stay off until both sides
    /// hold a tier.
    /// </summary>
    private ResourceType selSourceMullet = ResourceType.none;
    private ResourceType selTargetMullet = ResourceType.none;
    private double amountToConvert = 0;
    /// <summary>
    /// Result of the last CalculateExchangeAmount call; ExecuteConversion refreshes it through
    /// ChangeAmount(0), and the confirmation panel shows it as last computed.
    /// </summary>
    private double outputAmount = 0;

    public void SetupOnStartup()
    {
        // Cached once; every later read of banker level or XP goes through this object.
        bankerFeature = GM.player.GetFeature(Feature.banker);
        outputAmountText.text = "--";
        // Nothing is selected yet, so conversion starts disabled.
        convertBtn.interactable = false;
        UpdateXp();
        UpdateToggle();
    }

    public void ActivateTab()
    {
        // Recomputed on each visit because the banker level may have changed since the rates were
        // last built.
        UpdateExchangeRates();
        bankerChat.text = "Welcome to the mullet changer!  Yes, I am an actual demon.  No, that should not concern you.  Let's exchange mullets!  I'll only take a small cut, I promise!";
        GM.headerMgr.InitiateSpecialRotation(0);
    }

    /// <summary>
    /// Up conversions divide by each step's up rate from the source tier to the target, and down
    /// conversions multiply by each step's down rate, so a trade across several tiers is a chain of
    /// single steps. Example at banker level 0: 100 mullets to mullets3 is 100 / 20 / 22, about
    /// 0.23, and 1 mullets6 to mullets4 is 1 * 4 * 4 = 16. Pairs with no matching case leave
    /// outputAmount as it was.
    /// </summary>
    public void CalculateExchangeAmount()
    {
        if(amountToConvert <= 0)
        {
            outputAmount = 0;
            return;
        }

        // The comparison uses the enum's declared order as tier order, so mullets must sort below
        // mullets2 and so on up to mullets6.
        if (selSourceMullet < selTargetMullet)
        {
            switch (selSourceMullet)
            {
                case ResourceType.mullets: //converting 1s
                    switch (selTargetMullet)
                    {
                        case ResourceType.mullets2:
                            outputAmount = amountToConvert / upRateValue[0];
                            break;
                        case ResourceType.mullets3:
                            outputAmount = amountToConvert / upRateValue[0] / upRateValue[1];
                            break;
                        case ResourceType.mullets4:
                            outputAmount = amountToConvert / upRateValue[0] / upRateValue[1] / upRateValue[2];
                            break;
                        case ResourceType.mullets5:
                            outputAmount = amountToConvert / upRateValue[0] / upRateValue[1] / upRateValue[2] / upRateValue[3];
                            break;
                        case ResourceType.mullets6:
                            outputAmount = amountToConvert / upRateValue[0] / upRateValue[1] / upRateValue[2] / upRateValue[3] / upRateValue[4];
                            break;
                    }
                    break;
                case ResourceType.mullets2: //converting 2s
                    switch (selTargetMullet)
                    {
                        case ResourceType.mullets3:
                            outputAmount = amountToConvert / upRateValue[1];
                            break;
                        case ResourceType.mullets4:
                            outputAmount = amountToConvert / upRateValue[1] / upRateValue[2];
                            break;
                        case ResourceType.mullets5:
                            outputAmount = amountToConvert / upRateValue[1] / upRateValue[2] / upRateValue[3];
                            break;
                        case ResourceType.mullets6:
                            outputAmount = amountToConvert / upRateValue[1] / upRateValue[2] / upRateValue[3] / upRateValue[4];
                            break;
                    }
                    break;
                case ResourceType.mullets3: //converting 3s
                    switch (selTargetMullet)
                    {
                        case ResourceType.mullets4:
                            outputAmount = amountToConvert / upRateValue[2];
                            break;
                        case ResourceType.mullets5:
                            outputAmount = amountToConvert / upRateValue[2] / upRateValue[3];
                            break;
                        case ResourceType.mullets6:
                            outputAmount = amountToConvert / upRateValue[2] / upRateValue[3] / upRateValue[4];
                            break;
                    }
                    break;
                case ResourceType.mullets4: //converting 4s
                    switch (selTargetMullet)
                    {
                        case ResourceType.mullets5:
                            outputAmount = amountToConvert / upRateValue[3];
                            break;
                        case ResourceType.mullets6:
                            outputAmount = amountToConvert / upRateValue[3] / upRateValue[4];
                            break;
                    }
                    break;
                case ResourceType.mullets5: //converting 5s
                    outputAmount = amountToConvert / upRateValue[4];
                    break;
            }

        }
        else    //converting down, so go against the downRateValue list
        {
            // downRateValue is indexed from the top tier, so a source of tier n starts at index 6
            // - n, for example index 1 for mullets5.
            switch (selSourceMullet)
            {
                case ResourceType.mullets6: //converting 6s
                    switch (selTargetMullet)
                    {
                        case ResourceType.mullets5:
                            outputAmount = amountToConvert * downRateValue[0];
                            break;
                        case ResourceType.mullets4:
                            outputAmount = amountToConvert * downRateValue[0] * downRateValue[1];
                            break;
                        case ResourceType.mullets3:
                            outputAmount = amountToConvert * downRateValue[0] * downRateValue[1] * downRateValue[2];
                            break;
                        case ResourceType.mullets2:
                            outputAmount = amountToConvert * downRateValue[0] * downRateValue[1] * downRateValue[2] * downRateValue[3];
                            break;
                        case ResourceType.mullets:
                            outputAmount = amountToConvert * downRateValue[0] * downRateValue[1] * downRateValue[2] * downRateValue[3] * downRateValue[4];
                            break;
                    }
                    break;
                case ResourceType.mullets5: //converting 5s
                    switch (selTargetMullet)
                    {
                        case ResourceType.mullets4:
                            outputAmount = amountToConvert * downRateValue[1];
                            break;
                        case ResourceType.mullets3:
                            outputAmount = amountToConvert * downRateValue[1] * downRateValue[2];
                            break;
                        case ResourceType.mullets2:
                            outputAmount = amountToConvert * downRateValue[1] * downRateValue[2] * downRateValue[3];
                            break;
                        case ResourceType.mullets:
                            outputAmount = amountToConvert * downRateValue[1] * downRateValue[2] * downRateValue[3] * downRateValue[4];
                            break;
                    }
                    break;
                case ResourceType.mullets4: //converting 4s
                    switch (selTargetMullet)
                    {
                        case ResourceType.mullets3:
                            outputAmount = amountToConvert * downRateValue[2];
                            break;
                        case ResourceType.mullets2:
                            outputAmount = amountToConvert * downRateValue[2] * downRateValue[3];
                            break;
                        case ResourceType.mullets:
                            outputAmount = amountToConvert * downRateValue[2] * downRateValue[3] * downRateValue[4];
                            break;
                    }
                    break;
                case ResourceType.mullets3: //converting 3s
                    switch (selTargetMullet)
                    {
                        case ResourceType.mullets:
                            outputAmount = amountToConvert * downRateValue[3] * downRateValue[4];
                            break;
                        case ResourceType.mullets2:
                            outputAmount = amountToConvert * downRateValue[3];
                            break;
                    }
                    break;
                case ResourceType.mullets2: //converting 2s
                    outputAmount = amountToConvert * downRateValue[4];
                    break;
            }
        }
    }

    /// <summary>
    /// button is a keypad code: -1 clears, 1 adds one, 10 multiplies by ten (or sets 10 from zero),
    /// 99 loads the maximum, and any other value, such as the 0 used by callers, only re-reads the
    /// field and recalculates.
    /// </summary>
    public void ChangeAmount(int button)
    {
        // The field is re-read on every call, so an empty, unparsable or negative entry counts as
        // zero.
        if(mulletLoadInputText.text == "")
        {
            amountToConvert = 0;
        }
        else
        {
            if (!double.TryParse(mulletLoadInputText.text, out amountToConvert))
            {
                amountToConvert = 0;
            }
        }

        if (amountToConvert < 0)
        {
            amountToConvert = 0;
        }

        switch(button)
        {
            case -1: //backspace
                amountToConvert = 0;
                break;
            case 1: //plus one
                amountToConvert++;
                break;
            case 10: //times ten
                if (amountToConvert <= 0)
                {
                    amountToConvert = 10;
                }
                else
                {
                    amountToConvert = amountToConvert * 10;
                }
                break;
            case 99:
                amountToConvert = maxConvertAmount;
                break;
        }
        if (amountToConvert <= 0)
        {
            convertBtn.interactable = false;
        }
        if(selSourceMullet == ResourceType.none)
        {
            // Written back without notify so the field's change event does not fire again; the n0
            // format adds group separators, which the default double.TryParse style accepts on the
            // next read.
            mulletLoadInputText.SetTextWithoutNotify(amountToConvert.ToString("n0"));
            outputAmountText.text = "--";
        }
        else
        {
            // Capping to the owned amount means the max code converts everything held; for
            // example, 1,000,000 requested with 3,500 owned becomes 3,500.
            double tempOwned = GM.player.GetResource(selSourceMullet).amount;
            //can't convert more than is owned
            if(amountToConvert > tempOwned)
            {
                amountToConvert = tempOwned;
            }

            mulletLoadInputText.SetTextWithoutNotify(amountToConvert.ToString("n0"));
            if (selTargetMullet == ResourceType.none)
            {
                return;
            }
            CalculateExchangeAmount();
            // Small results keep one decimal, so 0.227 shows as 0.2; larger ones use the
            // abbreviated display.
            if (outputAmount < 10)
            {
                outputAmountText.text = outputAmount.ToString("n1");
            }
            else
            {
                outputAmountText.text = DisplayConversions.Display_KMBT(outputAmount);
            }
        }
    }

    /// <summary>
    /// The only place the button is enabled; the other methods only ever disable it.
    /// </summary>
    public void CheckEnableConvertButton()
    {
        if (selSourceMullet == ResourceType.none || selTargetMullet == ResourceType.none || amountToConvert <= 0)
        {
            convertBtn.interactable = false;
        }
        else
        {
            convertBtn.interactable = true;
        }
    }

    public void CloseConfirmationPanel()
    {
        CustomFunctions.HideObject(confirmationPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
    }

    /// <summary>
    /// Sets the flag so that the ExecuteConversion call below skips the panel and goes ahead. The
    /// flag is cleared again even when the conversion stops early.
    /// </summary>
    public void ConfirmConversion()
    {
        confirmed = true;
        ExecuteConversion();
        confirmed = false;
        // The panel closes whether or not the conversion went through.
        CloseConfirmationPanel();
    }

    public void ExecuteConversion()
    {
        // Re-reads the field and recomputes outputAmount, capped at what is owned, so the checks
        // and the trade use current values.
        ChangeAmount(0);

        if (selSourceMullet == ResourceType.none || selTargetMullet == ResourceType.none || amountToConvert <= 0)
        {
            convertBtn.interactable = false;
            GM.PopUpMessage("Source or Target mullet type isn't set, or input amount is zero - cannot convert!");
            return;
        }
        if (selSourceMullet == selTargetMullet)
        {
            convertBtn.interactable = false;
            GM.PopUpMessage("Source and target mullets cannot be the same thing ya dingus!");
            return;
        }
        if (!GM.player.CanAffordResource(new Resource(selSourceMullet, amountToConvert)))
        {
            convertBtn.interactable = false;
            GM.PopUpMessage("You cannot afford that conversion Mr. Cheatypants!");
            return;
        }

        // With confirmations on, the first pass only opens the panel showing the amounts to be
        // traded; the trade happens when ConfirmConversion runs this method again with confirmed
        // set.
        if (GM.player.alchemist.confirmBankerActions)
        {
            if (!confirmed)
            {
                ShowConfirmationPanel();
                return;
            }
        }
        confirmed = false;

        // When their tier has no history entry yet, these objects are added to the lists below, so
        // each trade builds new instances.
        Resource convertFrom = new(selSourceMullet, amountToConvert);
        Resource convertTo = new(selTargetMullet, outputAmount);
        
        GM.player.SpendResource(convertFrom.type, convertFrom.amount);
        GM.player.GainResource(convertTo, GM, true);

        // Adds to every history entry with the same tier, or appends one if none matches; the
        // target list below follows the same pattern.
        bool found = false;
        foreach(Resource res in GM.player.alchemist.mulletsConvertedFrom)
        {
            if(res.type == convertFrom.type)
            {
                res.amount += convertFrom.amount;
                found = true;
            }
        }
        if (!found)
        {
            GM.player.alchemist.mulletsConvertedFrom.Add(convertFrom);
        }

        found = false;
        foreach (Resource res in GM.player.alchemist.mulletsConvertedTo)
        {
            if (res.type == convertTo.type)
            {
                res.amount += convertTo.amount;
                found = true;
            }
        }
        if (!found)
        {
            GM.player.alchemist.mulletsConvertedTo.Add(convertTo);
        }

        //calculate value of the source mullets for banker XP
        double toXp = amountToConvert / 10000;
        // XP weights the source amount by a factor of four for each tier above the first: 50,000
        // mullets3 gives 50,000 / 10,000 * 16 = 80 XP, while plain mullets use a factor of 1.
        switch (selSourceMullet)
        {
            case ResourceType.mullets2:
                toXp *= 4;
                break;
            case ResourceType.mullets3:
                toXp *= 16;
                break;
            case ResourceType.mullets4:
                toXp *= 64;
                break;
            case ResourceType.mullets5:
                toXp *= 256;
                break;
            case ResourceType.mullets6:
                toXp *= 1024;
                break;
        }

        // Gaining XP may raise the level, so the rates and the XP display are rebuilt after the
        // reset below.
        bankerFeature.GainXP(toXp, GM);

        GM.PopUpMessage("Converted " + DisplayConversions.Display_KMBT(amountToConvert) + " " + convertFrom.DisplayName() + " into " + DisplayConversions.Display_KMBT(outputAmount) + " " + convertTo.DisplayName());
        ResetConversion();
        UpdateExchangeRates();
        bankerChat.text = "Thanks for exchange, sucka... err... I mean, valued customer.  Exchange again soon, I need another yacht.";
        UpdateXp();

        //CHEEV - banker, get reel!!!
        GM.cheevMgr.CheckCheevProgress(4100, 0);
    }

    /// <summary>
    /// Adds raw counts across all source tiers with no tier weighting, so 10 mullets plus 10
    /// mullets6 gives 20.
    /// </summary>
    public double GetTotalConverted()
    {
        double totalAmount = 0;

        foreach(Resource res in GM.player.alchemist.mulletsConvertedFrom)
        {
            totalAmount += res.amount;
        }

        return totalAmount;
    }

    /// <summary>
    /// With both tiers unset, the ChangeAmount call sets the output text back to --.
    /// </summary>
    public void ResetConversion()
    {
        UnsetSourceMullet();
        UnsetTargetMullet();
        amountToConvert = 0;
        ChangeAmount(0);
    }

    /// <summary>
    /// type must be a valid index into sourceMulletBtn, and only 0 to 5 map to a tier; the toggle
    /// is set without notify so no change event fires.
    /// </summary>
    public void SelectSourceMullet(int type)
    {
        sourceMulletBtn[type].SetIsOnWithoutNotify(true);
        switch (type)
        {
            case 0:
                selSourceMullet = ResourceType.mullets;
                break;
            case 1:
                selSourceMullet = ResourceType.mullets2;
                break;
            case 2:
                selSourceMullet = ResourceType.mullets3;
                break;
            case 3:
                selSourceMullet = ResourceType.mullets4;
                break;
            case 4:
                selSourceMullet = ResourceType.mullets5;
                break;
            case 5:
                selSourceMullet = ResourceType.mullets6;
                break;
        }
        // A tier cannot be both source and target, so choosing the current target clears the
        // target side.
        if(selSourceMullet == selTargetMullet)
        {
            UnsetTargetMullet();
        }
        bankerChat.text = RandGen.GetBankerQuip();
        CheckEnableConvertButton();
        // Recalculates with the new tier, which also caps the amount again at what the player
        // holds of it.
        ChangeAmount(0);
    }

    public void SelectTargetMullet(int type)
    {
        targetMulletBtn[type].SetIsOnWithoutNotify(true);
        switch (type)
        {
            case 0:
                selTargetMullet = ResourceType.mullets;
                break;
            case 1:
                selTargetMullet = ResourceType.mullets2;
                break;
            case 2:
                selTargetMullet = ResourceType.mullets3;
                break;
            case 3:
                selTargetMullet = ResourceType.mullets4;
                break;
            case 4:
                selTargetMullet = ResourceType.mullets5;
                break;
            case 5:
                selTargetMullet = ResourceType.mullets6;
                break;
        }
        // Mirror of SelectSourceMullet: choosing the current source as target clears the source
        // side instead.
        if(selSourceMullet == selTargetMullet)
        {
            UnsetSourceMullet();
        }
        bankerChat.text = RandGen.GetBankerQuip();
        CheckEnableConvertButton();
        ChangeAmount(0);
    }

    /// <summary>
    /// ExecuteConversion opens this after its checks pass; values under 10 use two decimals here,
    /// one more than the main output text.
    /// </summary>
    public void ShowConfirmationPanel()
    {
        CustomFunctions.ShowObject(confirmationPanel.gameObject, 0.5f, GM.player.settings.IsEnabled(SettingType.leanTween));
        sourceMulletImage.sprite = CustomFunctions.GetResourceSprite(selSourceMullet);
        sourceMulletText.text = DisplayConversions.Display_KMBT(amountToConvert);
        targetMulletImage.sprite = CustomFunctions.GetResourceSprite(selTargetMullet);
        if(outputAmount < 10)
        {
            targetMulletText.text = outputAmount.ToString("n2");
        }
        else
        {
            targetMulletText.text = DisplayConversions.Display_KMBT(outputAmount);
        }
    }

    /// <summary>
    /// Flips the saved player setting that ExecuteConversion reads, then syncs the toggle without
    /// firing its event.
    /// </summary>
    public void ToggleConfirmation()
    {
        GM.player.alchemist.confirmBankerActions = !GM.player.alchemist.confirmBankerActions;
        UpdateToggle();
    }

    /// <summary>
    /// Each banker level multiplies every up rate by a factor starting at 0.95 and every down rate
    /// by one starting at 1.04, then raises the factor to the power 0.9 or 0.95, so each later
    /// level improves the rates by less. Example for the first up rate: level 0 gives 20, level 1
    /// gives 19, and level 2 about 19 * 0.955 = 18.1. Up rates stop at a floor of 12 and down rates
    /// at a cap of 8.
    /// </summary>
    public void UpdateExchangeRates()
    {
        //these numbers get better at each banker level.
        //this is the going up list
        upRateValue = new() { 20, 22, 24, 100, 100 };
        double rateFactor = 0.95;
        for (int i = 0; i < bankerFeature.level; i++)
        {
            for(int cycle = 0; cycle < 5; cycle++)
            {
                upRateValue[cycle] *= rateFactor;
            }
            rateFactor = System.Math.Pow(rateFactor, 0.9);
        }
        //can't go below 12
        for(int cycle = 0; cycle < upRateValue.Count; cycle++)
        {
            if (upRateValue[cycle] < 12)
            {
                upRateValue[cycle] = 12;
            }
        }

        //going down list
        downRateValue = new() { 4, 4, 5, 5.5, 6 };
        rateFactor = 1.04;
        for (int i = 0; i < bankerFeature.level; i++)
        {
            for (int cycle = 0; cycle < 5; cycle++)
            {
                downRateValue[cycle] *= rateFactor;
            }
            rateFactor = System.Math.Pow(rateFactor, 0.95);
        }
        //can't go above 8
        for (int cycle = 0; cycle < downRateValue.Count; cycle++)
        {
            if (downRateValue[cycle] > 8)
            {
                downRateValue[cycle] = 8;
            }
        }

        // Labels read as lower to higher, for example 20.0 : 1 for an up rate of 20 and 1 : 4.0
        // for a down rate of 4.
        for(int i = 0; i < 5; i++)
        {
            upRates[i].text = upRateValue[i].ToString("n1") + " : 1";
            downRates[i].text = "1 : " + downRateValue[i].ToString("n1");
        }
    }

    public void UpdateToggle()
    {
        confirmToggle.SetIsOnWithoutNotify(GM.player.alchemist.confirmBankerActions);
    }

    /// <summary>
    /// Only clears the selection and the toggles; callers recalculate or reset the amount
    /// themselves.
    /// </summary>
    public void UnsetSourceMullet()
    {
        selSourceMullet = ResourceType.none;
        foreach (Toggle tog in sourceMulletBtn)
        {
            tog.SetIsOnWithoutNotify(false);
        }
    }

    public void UnsetTargetMullet()
    {
        selTargetMullet = ResourceType.none;
        foreach (Toggle tog in targetMulletBtn)
        {
            tog.SetIsOnWithoutNotify(false);
        }
    }

    /// <summary>
    /// Reads the cached feature, so SetupOnStartup must have run first.
    /// </summary>
    public void UpdateXp()
    {
        bankerLevelText.text = bankerFeature.level.ToString("n0");
        bankerXpBar.value = bankerFeature.GetXpPercentage();
        bankerXpText.text = bankerFeature.GetXpString();
    }
}
