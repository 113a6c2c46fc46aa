/// <summary>
/// Holds the string IDs for the online achievements and the single top-score leaderboard. The
/// achievements fall into four groups: point totals from 500 to 6000, ant counts from 10 to 300,
/// ant queen counts from 30 to 120 plus one unnumbered ant queen award, and a near-death award. All
/// of them are const fields, so each value is copied into every place that uses it at compile time.
/// A changed ID therefore reaches a caller only after that caller is rebuilt.
/// </summary>
public static class GoogleAwardlink
{
    public const string achievement_near_death_award = "ACHIEVEMENT_NEAR_DEATH_AWARD_ID";
    public const string achievement_1500_points_award = "ACHIEVEMENT_1500_POINTS_AWARD_ID";
    public const string achievement_30_ant_queen_award = "ACHIEVEMENT_30_ANT_QUEEN_AWARD_ID";
    public const string achievement_5000_points_award = "ACHIEVEMENT_5000_POINTS_AWARD_ID";
    public const string achievement_ant_queen_award = "ACHIEVEMENT_ANT_QUEEN_AWARD_ID";
    public const string achievement_3000_points_award = "ACHIEVEMENT_3000_POINTS_AWARD_ID";
    public const string achievement_70_ant_award = "ACHIEVEMENT_70_ANT_AWARD_ID";
    public const string leaderboard_top_score = "LEADERBOARD_TOP_SCORE_ID";
    public const string achievement_4000_points_award = "ACHIEVEMENT_4000_POINTS_AWARD_ID";
    public const string achievement_60_ant_queen_award = "ACHIEVEMENT_60_ANT_QUEEN_AWARD_ID";
    public const string achievement_10_ant_award = "ACHIEVEMENT_10_ANT_AWARD_ID";
    public const string achievement_300_ant_award = "ACHIEVEMENT_300_ANT_AWARD_ID";
    public const string achievement_200_ant_award = "ACHIEVEMENT_200_ANT_AWARD_ID";
    public const string achievement_2400_points_award = "ACHIEVEMENT_2400_POINTS_AWARD_ID";
    public const string achievement_120_ant_queen_award = "ACHIEVEMENT_120_ANT_QUEEN_AWARD_ID";
    public const string achievement_3500_points_award = "ACHIEVEMENT_3500_POINTS_AWARD_ID";
    public const string achievement_1000_points_award = "ACHIEVEMENT_1000_POINTS_AWARD_ID";
    public const string achievement_30_ant_award = "ACHIEVEMENT_30_ANT_AWARD_ID";
    public const string achievement_500_points_award = "ACHIEVEMENT_500_POINTS_AWARD_ID";
    public const string achievement_6000_points_award = "ACHIEVEMENT_6000_POINTS_AWARD_ID";
    public const string achievement_1300_points_award = "ACHIEVEMENT_1300_POINTS_AWARD_ID";
    public const string achievement_1800_points_award = "ACHIEVEMENT_1800_POINTS_AWARD_ID";
}
