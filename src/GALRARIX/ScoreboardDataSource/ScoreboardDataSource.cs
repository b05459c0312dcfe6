namespace GALRARIX.ScoreboardDataSource
{
}
