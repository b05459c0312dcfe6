namespace MDScoreboardSupport
{
}
