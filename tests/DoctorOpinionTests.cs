/*
 * Checks the doctor-opinion panel against the player's regular balance and the patient's treated
 * rooms: clicks pay and treat once until Refresh, and a Specialist refresh switches the opinion
 * list and the rooms treated. With no patient, a plain Person, or too little money, everything
 * stays as it was.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class DoctorOpinionTests : SceneTests
{
    [Fact]
    public void PaidOpinionTreatsThePatientOncePerRefresh()
    {
        var patient = new Patient();
        ManualCureDoctorOpinion panel = Scenes.DoctorOpinionPanel(patient);
        PlayerProfile.CurrentPlayer.Balance[Currency.Regular] = 5;
        Button button = panel.GetComponent<Button>();

        // Two clicks, one payment: the balance goes from 5 to 4 and GP is treated once.
        Engine.Click(button);
        Engine.Click(button);
        Assert.Equal(4, PlayerProfile.CurrentPlayer.Balance[Currency.Regular]);
        Assert.Equal(new[] { RoomType.GP }, patient.TreatedRooms);
        Assert.Contains(panel.DoctorOpinionText.text, ManualCureDoctorOpinion.AdvisorOpinions);
        Assert.True(panel.OpinionsPanel.activeSelf);
        Assert.False(panel.DoctorDetailsPanel.activeSelf);

        // Refresh hides the opinions panel and lets the next click pay again; with the Specialist
        // effect that click costs 1 more (4 to 3) and adds both GP and Lab.
        panel.Refresh(ManualCureDoctorOpinion.DoctorOpinionEffect.Specialist, "Dr. Lab", "Specialist", null);
        Assert.False(panel.OpinionsPanel.activeSelf);
        Engine.Click(button);
        Assert.Equal(3, PlayerProfile.CurrentPlayer.Balance[Currency.Regular]);
        Assert.Equal(new[] { RoomType.GP, RoomType.GP, RoomType.Lab }, patient.TreatedRooms);
        Assert.Contains(panel.DoctorOpinionText.text, ManualCureDoctorOpinion.SpecialistOpinions);
    }

    [Fact]
    public void NothingIsPaidOrChangedWithoutPatientOrMoney()
    {
        var patient = new Patient();
        ManualCureDoctorOpinion panel = Scenes.DoctorOpinionPanel(null);
        PlayerProfile.CurrentPlayer.Balance[Currency.Regular] = 5;
        GameController controller = GameController.Instance;

        panel.ApplyDoctorOpinion();
        controller.CurrentPerson = new Person();
        panel.ApplyDoctorOpinion();
        Assert.Equal(5, PlayerProfile.CurrentPlayer.Balance[Currency.Regular]);

        controller.CurrentPerson = patient;
        // A cost of 6 against a balance of 5 means the call is refused, so the balance, rooms,
        // panel and button all stay untouched.
        panel.UpdateOpinionCost(6, Currency.Regular);
        panel.ApplyDoctorOpinion();
        Assert.Equal(5, PlayerProfile.CurrentPlayer.Balance[Currency.Regular]);
        Assert.Empty(patient.TreatedRooms);
        Assert.False(panel.OpinionsPanel.activeSelf);
        Assert.True(panel.GetComponent<Button>().interactable);
    }
}
