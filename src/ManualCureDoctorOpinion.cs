/*
 * Shows one consulting doctor's panel; on click it charges the player, applies that doctor tier's
 * treatment to the current patient and shows a line of advice. Awake sets a default price of 1
 * Regular and hooks the object's Button to ApplyDoctorOpinion. Refresh loads a doctor and returns
 * the panel to its details view. ApplyDoctorOpinion checks the patient, pays, treats, picks a
 * random line for the tier, then disables the button and swaps to the opinion view.
 * UpdateOpinionCost sets the price used by later clicks.
 */
using UnityEngine;
using UnityEngine.UI;

public class ManualCureDoctorOpinion : MonoBehaviour
{
    /// <summary>
    /// The three arrays are static and shared by every panel; GetRandomOpinionText draws from the
    /// one matching the tier, so a new line here joins that tier's pool.
    /// </summary>
    public static string[] AdvisorOpinions = new string[]
    {
        "A most interesting case. I defer to your superior judgement in this case.",
        "It is difficult to say what is the cause of the patient's troubles.",
        "I haven't seen a case like this before! We should perform a more detailed examination."
    };

    public static string[] SpecialistOpinions = new string[]
    {
        "The Lab results came back, I believe we can get to the bottom of this rather quickly.",
        "Ah! See this discolouration, right here? We should examine that region more throroughly!",
        "We seem to be on to something here. I recommend paying close attention to the patient's state.",
        "Blood pressure normal, bilirubin levels within expected range, lipids healthy...Well, that means we can rule out blood poisoning."
    };

    public static string[] ExpertOpinions = new string[]
    {
        "Amateurs! How could you miss the anomalies in the patient's iris? Hurry up and stabilise their condition, stat!",
        "Hah! I've seen more than a few of these cases back in the tropics. The locals have a very effective remedy...",
        "Another successful case! I've yet to find a patient that couldn't be cured.",
        "Your facilities are quite advanced, but you need to train your doctors more! Look here, see the heightened hemoglobin count?Quite simple, really..."
    };

    

    #region References

    /// <summary>
    /// Chooses both the treatment and the text array in ApplyDoctorOpinion; Refresh overwrites it.
    /// </summary>
    public DoctorOpinionEffect DoctorEffect;
    public enum DoctorOpinionEffect
    {
        Advisor,
        Specialist,
        Expert
    }

    public GameObject DoctorDetailsPanel;
    public GameObject OpinionsPanel;

    public Image DoctorPortrait;
    public Text DoctorTitle;
    public Text DoctorName;
    public Text DoctorOpinionText;

    #endregion

    /// <summary>
    /// Price per click, kept across Refresh calls and changed only by Awake or UpdateOpinionCost.
    /// </summary>
    private int opinionCost;
    private Currency opinionCurrency;
    /// <summary>
    /// Button on this same GameObject; without one, no click is wired and the null checks below
    /// skip it.
    /// </summary>
    private Button PanelButton;

    public void Awake()
    {
        opinionCost = 1;
        opinionCurrency = Currency.Regular;

        PanelButton = GetComponent<Button>();
        if (PanelButton != null)
        {
            PanelButton.onClick.AddListener(ApplyDoctorOpinion);
            PanelButton.interactable = true;
        }
    }

    public void Refresh(DoctorOpinionEffect doctorEffect,
                        string doctorName,
                        string doctorTitle,
                        Sprite doctorPortrait)
    {
        DoctorEffect = doctorEffect;

        if (DoctorName != null) { DoctorName.text = doctorName; }
        if (DoctorTitle != null) { DoctorTitle.text = doctorTitle; }
        // A null portrait leaves the previous doctor's sprite in place.
        if (DoctorPortrait != null && doctorPortrait != null) { DoctorPortrait.sprite = doctorPortrait; }

        if (DoctorDetailsPanel != null) { DoctorDetailsPanel.SetActive(true); }
        if (OpinionsPanel != null) { OpinionsPanel.SetActive(false); }

        // User can respond if they haven't already
        if (PanelButton != null) { PanelButton.interactable = true; }
    }

    public void UpdateOpinionCost(int cost, Currency currency)
    {
        opinionCost = cost;
        opinionCurrency = currency;
    }

    public void ApplyDoctorOpinion()
    {
        // The patient checks come before Pay, so nothing is charged when there is no current
        // person or it is not a Patient; if Pay fails, the panel is left unchanged and the button
        // stays usable.
        if (GameController.Instance.CurrentPerson == null) { return; }
        Patient patient = GameController.Instance.CurrentPerson as Patient;
        if (patient == null) { return; }
        if (!PlayerProfile.CurrentPlayer.Pay(opinionCost, opinionCurrency)) { return; }

        string opinionText = string.Empty;

        switch (DoctorEffect)
        {
            case DoctorOpinionEffect.Advisor:
                AdvisorOpinion(patient);
                opinionText = GetRandomOpinionText(DoctorOpinionEffect.Advisor);
                break;
            case DoctorOpinionEffect.Specialist:
                SpecialistOpinion(patient);
                opinionText = GetRandomOpinionText(DoctorOpinionEffect.Specialist);
                break;
            case DoctorOpinionEffect.Expert:
                ExpertOpinion(patient);
                opinionText = GetRandomOpinionText(DoctorOpinionEffect.Expert);
                break;
        }

        // One opinion per Refresh: the button stays off until Refresh enables it again.
        if (PanelButton != null) { PanelButton.interactable = false; }

        // Unlike Refresh, these lines have no null checks, so DoctorOpinionText,
        // DoctorDetailsPanel and OpinionsPanel must be assigned.
        DoctorOpinionText.text = opinionText;

        DoctorDetailsPanel.SetActive(false);
        OpinionsPanel.SetActive(true);
    }

    public void AdvisorOpinion(Patient patient)
    {
        // treat patient in GP
        patient.ApplyRoomTreatmentEffects(RoomType.GP);
        
    }

    public void SpecialistOpinion(Patient patient)
    {
        // treat patient in GP and Labs
        patient.ApplyRoomTreatmentEffects(RoomType.GP);
        // GP effects are applied first, then Lab.
        patient.ApplyRoomTreatmentEffects(RoomType.Lab);
    }

    public void ExpertOpinion(Patient patient)
    {
        // no change atm
    }

    /// <summary>
    /// The int overload of Random.Range excludes its upper bound, so for the four Specialist lines
    /// the index runs 0 to 3. The default branch serves Advisor and any other value.
    /// </summary>
    public static string GetRandomOpinionText(DoctorOpinionEffect opinion)
    {
        switch (opinion)
        {
            case DoctorOpinionEffect.Specialist:
                int specialistIndex = UnityEngine.Random.Range(0, SpecialistOpinions.Length);
                return SpecialistOpinions[specialistIndex];
            case DoctorOpinionEffect.Expert:
                int expertIndex = UnityEngine.Random.Range(0, ExpertOpinions.Length);
                return ExpertOpinions[expertIndex];
            default:
                int advisorIndex = UnityEngine.Random.Range(0, AdvisorOpinions.Length);
                return AdvisorOpinions[advisorIndex];
        }

    }

}
