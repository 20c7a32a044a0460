/*
 * Queue states numbered from 0, beginning with the empty state.
 */
namespace SpriteCraft
{
	public enum tagQueState
	{
		QueStateEmpty,
		QueStateScheduled,
		QueStateSuspended,
		QueStateContinue
	}
}
