namespace TALVABEX
{
}
