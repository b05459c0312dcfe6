// Named by frmShotClockPortraitWithoutPeriodTime.cs in a using line; nothing of it is used.
namespace GALRARIX.SystemInfo
{
}
