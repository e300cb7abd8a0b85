using System.Collections.Generic;

public class ResearchLab
{
    public List<Research> projects = new();
    // The lab starts with one research team.
    public int numResearchTeams = 1;

    // The project with that id, or null while it has not been unlocked.
    public Research GetResearch(int id)
    {
        return projects.Find(r => r.data.id == id);
    }

    // The research's bonus, or 0 while it has not been unlocked.
    public double GetResearchBonus(int id, GameManager GM)
    {
        Research research = GetResearch(id);
        if (research == null)
        {
            return 0;
        }
        return research.GetBonus(GM);
    }

    public void UnlockNextResearchTeam(GameManager GM)
    {
        numResearchTeams++;
    }

    // The project of that id joins the lab at level 0, once; notify tells the player.
    public void UnlockResearch(int id, GameManager GM, bool notify = true)
    {
        if (GetResearch(id) != null)
        {
            return;
        }
        projects.Add(new Research { data = new ResearchData(id) });
        if (notify)
        {
            GM.PopUpMessage("New research unlocked!");
        }
    }
}
