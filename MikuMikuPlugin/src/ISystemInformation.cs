/*
 * Read-only host settings a plugin can query: where the bone operation control docks, near and far
 * plane distances, output screen size, self-shadow size, and pixel-shader and memory-saving flags.
 */
using System.Drawing;

namespace MikuMikuPlugin {
    public interface ISystemInformation {
        ScreenDock BoneOperationControlDock {
            get;
        }

        float FarPlane {
            get;
        }

        bool ForcePixelShader2 {
            get;
        }

        float NearPlane {
            get;
        }

        Size OutputScreenSize {
            get;
        }

        bool SaveSystemMemory {
            get;
        }

        int SelfShadowSize {
            get;
        }
    }
}
