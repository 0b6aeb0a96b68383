/// <summary>
/// One timed step of a dispatch result scene.
/// </summary>
public abstract class StagingBase
{
}
