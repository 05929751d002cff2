/*
 * Enumeration-only view of the selected scene-property keyframes, as ISceneFrameData.
 */
using System.Collections.Generic;

using System.Collections;

namespace MikuMikuPlugin
{
  public interface SelectedSceneFrameCollection : IEnumerable<ISceneFrameData>
  {
    new IEnumerator<ISceneFrameData> GetEnumerator();
  }
}
