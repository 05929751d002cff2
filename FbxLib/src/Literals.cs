/*
 * Holds the option names and option paths of an import/export settings tree, plus SDK version
 * literals, as public static int and String fields of a single class with no methods. The MIOSN_
 * fields are single node segments, and the MIMP_ and MEXP_ fields are full paths that start at
 * "Import" or "Export" and join those segments with '|'. Each path is written out as its own
 * literal rather than built from the segments, so renaming a segment means editing by hand every
 * path that contains it. No initializer refers to another field, so the order of declaration
 * carries no meaning. The using directive is what lets the fields be typed with the name String.
 */
using System;

namespace FbxLib {
    /// <summary>
    /// Every member is a static field and nothing is declared per instance, so an instance would
    /// carry no data. Because the fields are static fields and not const, their values are read at
    /// run time, and they cannot appear in a switch case label, an attribute argument or a const
    /// initializer.
    /// </summary>
    public class Literals {

        /// <summary>
        /// The version parts are kept as separate ints. The two version strings below are literals
        /// that do not read these fields, so a change here must be repeated in them by hand.
        /// </summary>
        public static int     MFBXSDK_VERSION_MAJOR        = 2013;
        public static int     MFBXSDK_VERSION_MINOR        = 2;
        public static int     MFBXSDK_VERSION_POINT        = 0;
        public static String  MFBXSDK_VERSION_NAME         = "Release";
        /// <summary>
        /// A separate int that neither version string includes.
        /// </summary>
        public static int     MFBXSDK_VERSION_DATE         = 20120619;

        /// <summary>
        /// Equals MAJOR and MINOR joined by a dot: 2013 and 2 give "2013.2". POINT is not part of
        /// this short form.
        /// </summary>
        public static String  MFBXSDK_VERSION_STRING       = "2013.2";
        /// <summary>
        /// The short string followed by NAME and by POINT in parentheses: "2013.2" + " " +
        /// "Release" + " (" + 0 + ")" gives "2013.2 Release (0)".
        /// </summary>
        public static String  MFBXSDK_VERSION_STRING_FULL  = "2013.2 Release (0)";

        /// <summary>
        /// No path in this class begins with this root name; every MIMP_ and MEXP_ path starts one
        /// level lower, at "Import" or "Export".
        /// </summary>
        public static String  MIOSROOT                            = "IOSRoot";
        /// <summary>
        /// These two values are the first segment of the import and export paths below. For
        /// example, MIMP_GEOMETRY begins with MIOSN_IMPORT followed by '|'.
        /// </summary>
        public static String  MIOSN_EXPORT                        = "Export";
        public static String  MIOSN_IMPORT                        = "Import";
        /// <summary>
        /// PlugInGrp is the group that holds the plugin window leaves in both trees: width, height,
        /// x and y position, preset selection and UILIndex.
        /// </summary>
        public static String  MIOSN_PLUGIN_GRP                    = "PlugInGrp";
        public static String  MIOSN_PLUGIN_UI_WIDTH               = "PlugInUIWidth";
        public static String  MIOSN_PLUGIN_UI_HEIGHT              = "PlugInUIHeight";
        /// <summary>
        /// Paths place this leaf under AdvOptGrp|UI rather than under PlugInGrp, where its
        /// neighbours here sit; see MIMP_PLUGIN_VERSIONS_URL.
        /// </summary>
        public static String  MIOSN_PLUGIN_VERSIONS_URL           = "PluginVersionsURL";
        /// <summary>
        /// In the paths, PIVersion appears only under InformationGrp, next to WebUpdateButton.
        /// </summary>
        public static String  MIOSN_PI_VERSION                    = "PIVersion";

        /// <summary>
        /// In the paths, PresetSelected sits under PlugInGrp while Presets sits under PresetsGrp,
        /// so the two are separate nodes even though they share a word.
        /// </summary>
        public static String  MIOSN_PRESET_SELECTED               = "PresetSelected";
        public static String  MIOSN_PRESETS_GRP                   = "PresetsGrp";

        /// <summary>
        /// Names ending in "Grp" serve as intermediate segments in the paths. For example,
        /// AxisConvGrp is the parent of UpAxis in MIMP_UP_AXIS,
        /// "Import|AdvOptGrp|AxisConvGrp|UpAxis".
        /// </summary>
        public static String  MIOSN_STATISTICS_GRP                = "StatisticsGrp";
        public static String  MIOSN_UNITS_GRP                     = "UnitsGrp";
        public static String  MIOSN_INCLUDE_GRP                   = "IncludeGrp";
        public static String  MIOSN_ADV_OPT_GRP                   = "AdvOptGrp";
        public static String  MIOSN_AXISCONV_GRP                  = "AxisConvGrp";
        public static String  MIOSN_CAMERA_GRP                    = "CameraGrp";
        public static String  MIOSN_LIGHT_GRP                     = "LightGrp";
        public static String  MIOSN_EXTRA_GRP                     = "ExtraGrp";
        public static String  MIOSN_CONSTRAINTS_GRP               = "ConstraintsGrp";
        /// <summary>
        /// In this class, InputConnectionsGrp appears only in MEXP_INPUTCONNECTIONS_GRP and in that
        /// group's one child path.
        /// </summary>
        public static String  MIOSN_INPUTCONNECTIONS_GRP          = "InputConnectionsGrp";
        public static String  MIOSN_INFORMATION_GRP               = "InformationGrp";
        
        /// <summary>
        /// Holds the same text as MIOSN_UPAXIS further down, so both fields give one segment.
        /// MIMP_UP_AXIS and MEXP_UPAXIS, which end in it, differ only in their first segment.
        /// </summary>
        public static String  MIOSN_UP_AXIS                       = "UpAxis";
        public static String  MIOSN_UP_AXIS_MAX                   = "UpAxisMax";
        /// <summary>
        /// The casing and underscore of the value differ from the field name. The value, not the
        /// name, is what MIMP_ZUPROTATION_MAX repeats.
        /// </summary>
        public static String  MIOSN_ZUPROTATION_MAX               = "ZUProtation_max";
        public static String  MIOSN_AXISCONVERSION                = "AxisConversion";
        public static String  MIOSN_AUTO_AXIS                     = "AutoAxis";
        /// <summary>
        /// AutoAxis and FileUpAxis appear only in import paths under AxisConvGrp. The export
        /// AxisConvGrp holds ScaleFactor, AxisConversionMethod and UpAxis instead.
        /// </summary>
        public static String  MIOSN_FILE_UP_AXIS                  = "FileUpAxis";

        public static String  MIOSN_PRESETS                       = "Presets";
        public static String  MIOSN_STATISTICS                    = "Statistics";

        /// <summary>
        /// Five of these six unit names appear under UnitsGrp in both trees. ScaleConversion
        /// appears only in the import path MIMP_SCALECONVERSION.
        /// </summary>
        public static String  MIOSN_UNITS_SCALE                   = "UnitsScale";
        /// <summary>
        /// The field name ends in _TB, but the value is plain "TotalUnitsScale"; no path contains
        /// the suffix.
        /// </summary>
        public static String  MIOSN_TOTAL_UNITS_SCALE_TB          = "TotalUnitsScale";
        public static String  MIOSN_SCALECONVERSION               = "ScaleConversion";
        public static String  MIOSN_MASTERSCALE                   = "MasterScale";
        public static String  MIOSN_DYN_SCALE_CONVERSION          = "DynamicScaleConversion";
        public static String  MIOSN_UNITSELECTOR                  = "UnitsSelector";

        /// <summary>
        /// Animation and Geometry are the two main branches of IncludeGrp in both trees, and the
        /// animation and geometry option paths pass through them.
        /// </summary>
        public static String  MIOSN_ANIMATION                     = "Animation";
        public static String  MIOSN_GEOMETRY                      = "Geometry";
        /// <summary>
        /// Deformation is a child of Animation, not of Geometry, in both MIMP_DEFORMATION and
        /// MEXP_DEFORMATION.
        /// </summary>
        public static String  MIOSN_DEFORMATION                   = "Deformation";
        public static String  MIOSN_MARKERS                       = "Markers";
        /// <summary>
        /// Character appears under ConstraintsGrp in both trees and also under the Fbx format group
        /// in both trees, so the segment alone does not pick out one option.
        /// </summary>
        public static String  MIOSN_CHARACTER                     = "Character";
        public static String  MIOSN_CHARACTER_AS_MAYA_HIK         = "CharacterAsMayaHIK";
        /// <summary>
        /// CharacterType and CharacterAsMayaHIK appear only in import paths, under ConstraintsGrp.
        /// </summary>
        public static String  MIOSN_CHARACTER_TYPE                = "CharacterType";   
        public static String  MIOSN_CHARACTER_TYPE_DESC           = "CharacterTypeDesc";
        /// <summary>
        /// The field name says SETLOCKEDATTRIB, but the stored segment is "LockedAttribute", and
        /// MIMP_SETLOCKEDATTRIB repeats the stored form.
        /// </summary>
        public static String  MIOSN_SETLOCKEDATTRIB               = "LockedAttribute";
        /// <summary>
        /// MIOSN_COLLADA_TRIANGULATE, MIOSN_DXF_TRIANGULATE and MIOSN_OBJ_TRIANGULATE hold the same
        /// text. Only the path prefix, such as Export|AdvOptGrp|Dxf versus
        /// Export|IncludeGrp|Geometry, tells which option is meant.
        /// </summary>
        public static String  MIOSN_TRIANGULATE                   = "Triangulate";
        public static String  MIOSN_MRCUSTOMATTRIBUTES            = "MRCustomAttributes";

        /// <summary>
        /// These mesh and surface kind names are used only under Export|IncludeGrp|Geometry. Each
        /// of the first five has a matching Geometry…As leaf in the same group.
        /// </summary>
        public static String  MIOSN_MESHPRIMITIVE                 = "MeshPrimitive";
        public static String  MIOSN_MESHTRIANGLE                  = "MeshTriangle";
        public static String  MIOSN_MESHPOLY                      = "MeshPoly";
        public static String  MIOSN_NURB                          = "Nurb";
        public static String  MIOSN_PATCH                         = "Patch";
        /// <summary>
        /// Bip2Fbx sits in the same export Geometry group but has no matching …As leaf.
        /// </summary>
        public static String  MIOSN_BIP2FBX                       = "Bip2Fbx";

        /// <summary>
        /// AsciiFbx is used in a single path, MEXP_ASCIIFBX, under the export Fbx group.
        /// </summary>
        public static String  MIOSN_ASCIIFBX                      = "AsciiFbx";
        /// <summary>
        /// Take appears as a leaf under the import ExtraGrp, in MIMP_TAKE.
        /// </summary>
        public static String  MIOSN_TAKE                          = "Take";

        /// <summary>
        /// All six …As names appear as leaves under Export|IncludeGrp|Geometry. The field for the
        /// surface one is MEXP_NURBSSURFACEAS, which lacks the GEOMETRY word that its siblings
        /// carry.
        /// </summary>
        public static String  MIOSN_GEOMETRYMESHPRIMITIVEAS       = "GeometryMeshPrimitiveAs";
        public static String  MIOSN_GEOMETRYMESHTRIANGLEAS        = "GeometryMeshTriangleAs";
        public static String  MIOSN_GEOMETRYMESHPOLYAS            = "GeometryMeshPolyAs";
        public static String  MIOSN_GEOMETRYNURBSAS               = "GeometryNurbsAs";
        public static String  MIOSN_GEOMETRYNURBSSURFACEAS        = "GeometryNurbsSurfaceAs";
        public static String  MIOSN_GEOMETRYPATCHAS               = "GeometryPatchAs";

        /// <summary>
        /// The stored text is "TangentsandBinormals", with a lower-case "and". The export field
        /// that uses it is named MEXP_TANGENTSPACE, so a search by field name alone will miss the
        /// link.
        /// </summary>
        public static String  MIOSN_TANGENTS_BINORMALS            = "TangentsandBinormals";
        public static String  MIOSN_SMOOTH_MESH                   = "SmoothMesh";
        public static String  MIOSN_SELECTION_SET                 = "SelectionSet";
        /// <summary>
        /// AnimationOnly is filed under Geometry in the export tree (MEXP_ANIMATIONONLY), not under
        /// Animation. SelectionOnly hangs directly from IncludeGrp.
        /// </summary>
        public static String  MIOSN_ANIMATIONONLY                 = "AnimationOnly";
        public static String  MIOSN_SELECTIONONLY                 = "SelectionOnly";

        /// <summary>
        /// Bone is a branch under Animation in both trees. Its five child names below appear only
        /// in import paths.
        /// </summary>
        public static String  MIOSN_BONE                          = "Bone";
        public static String  MIOSN_BONEWIDTHHEIGHTLOCK           = "BoneWidthHeightLock";
        public static String  MIOSN_BONEASDUMMY                   = "BoneAsDummy";
        /// <summary>
        /// The field names use MAX4, while the values start with "Max4"; the paths contain the
        /// values.
        /// </summary>
        public static String  MIOSN_BONEMAX4BONEWIDTH             = "Max4BoneWidth";
        public static String  MIOSN_BONEMAX4BONEHEIGHT            = "Max4BoneHeight";
        public static String  MIOSN_BONEMAX4BONETAPER             = "Max4BoneTaper";

        /// <summary>
        /// RemoveSingleKey is a leaf only in the export tree, under Animation|ExtraGrp.
        /// </summary>
        public static String  MIOSN_REMOVE_SINGLE_KEY             = "RemoveSingleKey";
        /// <summary>
        /// CurveFilter is a branch under Animation in both trees. The CurveFilter… names further
        /// down are its descendants.
        /// </summary>
        public static String  MIOSN_CURVE_FILTER                  = "CurveFilter";
        public static String  MIOSN_CONSTRAINT                    = "Constraint";

        /// <summary>
        /// UI names a group under AdvOptGrp. In both trees its leaves are ShowUIMode,
        /// ShowUIWarning, ShowWarningsManager, GenerateLogData and PluginVersionsURL.
        /// </summary>
        public static String  MIOSN_UI                            = "UI";
        public static String  MIOSN_SHOW_UI_MODE                  = "ShowUIMode";
        public static String  MIOSN_SHOW_WARNINGS_MANAGER         = "ShowWarningsManager";
        public static String  MIOSN_GENERATE_LOG_DATA             = "GenerateLogData";
        /// <summary>
        /// The field says PERF_GRP, but the segment is "Performance", without the "Grp" ending that
        /// other groups carry. Its only children in the import paths are RemoveBadPolysFromMesh and
        /// MetaData.
        /// </summary>
        public static String  MIOSN_PERF_GRP                      = "Performance";
        public static String  MIOSN_REMOVEBADPOLYSFROMMESH        = "RemoveBadPolysFromMesh";
        public static String  MIOSN_META_DATA                     = "MetaData";

        /// <summary>
        /// Likewise, the cache group's segment is just "Cache". CacheSize is its child in both
        /// trees.
        /// </summary>
        public static String  MIOSN_CACHE_GRP                     = "Cache";
        public static String  MIOSN_CACHE_SIZE                    = "CacheSize";

        /// <summary>
        /// The merge names appear only in import paths, directly under IncludeGrp.
        /// </summary>
        public static String  MIOSN_MERGE_MODE                    = "MergeMode";
        public static String  MIOSN_MERGE_MODE_DESCRIPTION        = "MergeModeDescription";
        public static String  MIOSN_ONE_CLICK_MERGE               = "OneClickMerge";
        public static String  MIOSN_ONE_CLICK_MERGE_TEXTURE       = "OneClickMergeTexture";

        /// <summary>
        /// SamplingPanel is an import group under Animation that holds SamplingRateSelector and
        /// CurveFilterSamplingRate.
        /// </summary>
        public static String  MIOSN_SAMPLINGPANEL                 = "SamplingPanel";

        /// <summary>
        /// FileFormat is the group that holds the per-format groups. Which formats sit inside it
        /// differs between the import and export trees.
        /// </summary>
        public static String  MIOSN_FILE_FORMAT                   = "FileFormat";
        public static String  MIOSN_FBX                           = "Fbx";
        public static String  MIOSN_DXF                           = "Dxf";
        public static String  MIOSN_OBJ                           = "Obj";
        /// <summary>
        /// The stored 3DS segment is "Max_3ds". Every 3DS path in this class, import or export,
        /// goes through FileFormat|Max_3ds.
        /// </summary>
        public static String  MIOSN_3DS                           = "Max_3ds";
        /// <summary>
        /// Collada appears in export paths only, under Export|AdvOptGrp|Collada rather than under
        /// FileFormat.
        /// </summary>
        public static String  MIOSN_COLLADA                       = "Collada";
        /// <summary>
        /// ExtractFolder is a leaf only in the import tree, directly under AdvOptGrp.
        /// </summary>
        public static String  MIOSN_EXTRACT_FOLDER                = "ExtractFolder";

        /// <summary>
        /// Motion_Base is the format group for the shared motion options further down. The other
        /// names here are per-format groups that sit beside it under FileFormat.
        /// </summary>
        public static String  MIOSN_MOTION_BASE                   = "Motion_Base";
        public static String  MIOSN_BIOVISION_BVH                 = "Biovision_BVH";
        public static String  MIOSN_MOTIONANALYSIS_HTR            = "MotionAnalysis_HTR";
        public static String  MIOSN_MOTIONANALYSIS_TRC            = "MotionAnalysis_TRC";
        public static String  MIOSN_ACCLAIM_ASF                   = "Acclaim_ASF";
        public static String  MIOSN_ACCLAIM_AMC                   = "Acclaim_AMC";
        public static String  MIOSN_VICON_C3D                     = "Vicon_C3D";

        /// <summary>
        /// Skins sits under Animation|Deformation in both trees. PointCache sits under
        /// Animation|ExtraGrp on import but directly under Animation on export.
        /// </summary>
        public static String  MIOSN_SKINS                         = "Skins";
        public static String  MIOSN_POINTCACHE                    = "PointCache";

        /// <summary>
        /// Quaternion is a leaf under Animation|ExtraGrp in both trees.
        /// </summary>
        public static String  MIOSN_QUATERNION                    = "Quaternion";
        /// <summary>
        /// The field is named NAMETAKE but holds "UseSceneName"; MEXP_NAMETAKE carries that value
        /// under the export ExtraGrp.
        /// </summary>
        public static String  MIOSN_NAMETAKE                      = "UseSceneName";

        /// <summary>
        /// Shape sits under Animation|Deformation in both trees and also under the Fbx format
        /// groups, so only the path, not the segment, tells those options apart.
        /// </summary>
        public static String  MIOSN_SHAPE                         = "Shape";

        /// <summary>
        /// Light and Camera are leaves inside groups whose names are the leaf plus "Grp", as in
        /// Import|IncludeGrp|LightGrp|Light.
        /// </summary>
        public static String  MIOSN_LIGHT                         = "Light";
        /// <summary>
        /// LightAttenuation appears only in the export tree, directly under IncludeGrp and outside
        /// LightGrp.
        /// </summary>
        public static String  MIOSN_LIGHTATTENUATION              = "LightAttenuation";
        public static String  MIOSN_CAMERA                        = "Camera";

        /// <summary>
        /// ViewCube is a leaf only in the import tree, directly under IncludeGrp.
        /// </summary>
        public static String  MIOSN_VIEW_CUBE                     = "ViewCube";

        /// <summary>
        /// BindPose is an export leaf directly under IncludeGrp.
        /// </summary>
        public static String  MIOSN_BINDPOSE                      = "BindPose";
        /// <summary>
        /// EmbedTextureGrp is used only in export paths. The import tree instead uses EmbedTexture
        /// itself as the parent of the media folder leaf.
        /// </summary>
        public static String  MIOSN_EMBEDTEXTURE_GRP              = "EmbedTextureGrp";
        public static String  MIOSN_EMBEDTEXTURE                  = "EmbedTexture";
        /// <summary>
        /// The spelling of the value differs from the field name's EMBEDDED. Paths must repeat the
        /// value exactly as stored, as MIMP_EMBEDDED_FOLDER does.
        /// </summary>
        public static String  MIOSN_EMBEDDED_FOLDER               = "EmbededMediaFolder";
        /// <summary>
        /// In the export tree, Convert_2Tiff is nested under EmbedTextureGrp|EmbedTexture.
        /// </summary>
        public static String  MIOSN_CONVERTTOTIFF                 = "Convert_2Tiff";
        /// <summary>
        /// UnlockNormals appears only under the import Geometry branch, while Crease appears under
        /// Geometry in both trees.
        /// </summary>
        public static String  MIOSN_UNLOCK_NORMALS                = "UnlockNormals";
        public static String  MIOSN_CREASE                        = "Crease";
        public static String  MIOSN_FINESTSUBDIVLEVEL             = "FinestSubdivLevel";
        /// <summary>
        /// BakeAnimationLayers is an import leaf under ExtraGrp. BakeComplexAnimation is an export
        /// branch under Animation that holds the frame start, end and step leaves.
        /// </summary>
        public static String  MIOSN_BAKEANIMATIONLAYERS           = "BakeAnimationLayers";
        public static String  MIOSN_BAKECOMPLEXANIMATION          = "BakeComplexAnimation";
        public static String  MIOSN_BAKEFRAMESTART                = "BakeFrameStart";
        public static String  MIOSN_BAKEFRAMEEND                  = "BakeFrameEnd";
        public static String  MIOSN_BAKEFRAMESTEP                 = "BakeFrameStep";
        /// <summary>
        /// The NoReset names are a second start, end and step set. Both sets are children of
        /// BakeComplexAnimation in the export tree.
        /// </summary>
        public static String  MIOSN_BAKEFRAMESTARTNORESET         = "BakeFrameStartNoReset";
        public static String  MIOSN_BAKEFRAMEENDNORESET           = "BakeFrameEndNoReset";
        public static String  MIOSN_BAKEFRAMESTEPNORESET          = "BakeFrameStepNoReset";
        /// <summary>
        /// UseMatrixFromPose sits under the import Animation|Deformation branch, next to Shape and
        /// Skins.
        /// </summary>
        public static String  MIOSN_USEMATRIXFROMPOSE             = "UseMatrixFromPose";
        /// <summary>
        /// NullsToPivot (an import leaf under ExtraGrp) and PivotToNulls (an export leaf directly
        /// under IncludeGrp) are distinct segments in different places.
        /// </summary>
        public static String  MIOSN_NULLSTOPIVOT                  = "NullsToPivot";
        public static String  MIOSN_PIVOTTONULLS                  = "PivotToNulls";
        /// <summary>
        /// GeomNormalPerPoly, MaxBoneAsBone and MaxNurbsStep are export Geometry leaves.
        /// </summary>
        public static String  MIOSN_GEOMNORMALPERPOLY             = "GeomNormalPerPoly";
        public static String  MIOSN_MAXBONEASBONE                 = "MaxBoneAsBone";
        public static String  MIOSN_MAXNURBSSTEP                  = "MaxNurbsStep";
        /// <summary>
        /// ProtectDrivenKeys and DeformNullsAsJoints are import leaves under Animation|ExtraGrp.
        /// </summary>
        public static String  MIOSN_PROTECTDRIVENKEYS             = "ProtectDrivenKeys";
        public static String  MIOSN_DEFORMNULLSASJOINTS           = "DeformNullsAsJoints";

        /// <summary>
        /// Environment sits inside LightGrp in both trees, next to Light.
        /// </summary>
        public static String  MIOSN_ENVIRONMENT                   = "Environment";

        /// <summary>
        /// Both sampling names are import leaves under SamplingPanel. CurveFilterSamplingRate also
        /// appears in the export tree, where it hangs from CurveFilterApplyCstKeyRed instead.
        /// </summary>
        public static String  MIOSN_SAMPLINGRATESELECTOR          = "SamplingRateSelector";
        /// <summary>
        /// The field name drops the CurveFilter prefix that the stored value keeps.
        /// </summary>
        public static String  MIOSN_SAMPLINGRATE                  = "CurveFilterSamplingRate";

        /// <summary>
        /// The CurveFilter… names form three subtrees under CurveFilter. ApplyCstKeyRed,
        /// ApplyKeyReduce and ApplyUnroll each head a group, and the names that follow each of them
        /// here are its children.
        /// </summary>
        public static String  MIOSN_APPLYCSTKEYRED                = "CurveFilterApplyCstKeyRed";

        /// <summary>
        /// The four …Prec names differ by a single letter (T, R, S, O) and are siblings under
        /// CurveFilterApplyCstKeyRed, so a path with one letter swapped names a different sibling.
        /// </summary>
        public static String  MIOSN_CSTKEYREDTPREC                = "CurveFilterCstKeyRedTPrec";

        public static String  MIOSN_CSTKEYREDRPREC                = "CurveFilterCstKeyRedRPrec";

        public static String  MIOSN_CSTKEYREDSPREC                = "CurveFilterCstKeyRedSPrec";

        public static String  MIOSN_CSTKEYREDOPREC                = "CurveFilterCstKeyRedOPrec";

        /// <summary>
        /// ApplyKeyReduce heads the second subtree, with KeyReducePrec, ApplyKeysOnFrm and
        /// ApplyKeySync as its children in both trees.
        /// </summary>
        public static String  MIOSN_APPLYKEYREDUCE                = "CurveFilterApplyKeyReduce";

        public static String  MIOSN_KEYREDUCEPREC                 = "CurveFilterKeyReducePrec";

        public static String  MIOSN_APPLYKEYSONFRM                = "CurveFilterApplyKeysOnFrm";

        public static String  MIOSN_APPLYKEYSYNC                  = "CurveFilterApplyKeySync";

        /// <summary>
        /// ApplyUnroll heads the third subtree, with UnrollPrec, UnrollPath and UnrollForceAuto as
        /// its children in both trees.
        /// </summary>
        public static String  MIOSN_APPLYUNROLL                   = "CurveFilterApplyUnroll";

        public static String  MIOSN_UNROLLPREC                    = "CurveFilterUnrollPrec";

        public static String  MIOSN_UNROLLPATH                    = "CurveFilterUnrollPath";

        public static String  MIOSN_UNROLLFORCEAUTO               = "CurveFilterUnrollForceAuto";

        /// <summary>
        /// AutoTangentsOnly has no CurveFilter prefix, yet it sits under CurveFilterApplyCstKeyRed
        /// in both trees.
        /// </summary>
        public static String  MIOSN_AUTOTANGENTSONLY              = "AutoTangentsOnly";

        /// <summary>
        /// SmoothingGroups and BlindData are Geometry leaves in both trees.
        /// </summary>
        public static String  MIOSN_SMOOTHING_GROUPS              = "SmoothingGroups";
        /// <summary>
        /// The import hard-edge path ends in "HardEdges" and the export one ends in "expHardEdges",
        /// so the two trees use different leaf text for their hard-edge option.
        /// </summary>
        public static String  MIOSN_HARDEDGES                     = "HardEdges";
        public static String  MIOSN_EXP_HARDEDGES                 = "expHardEdges";
        public static String  MIOSN_BLINDDATA                     = "BlindData";

        /// <summary>
        /// InputConnections is an export leaf under InputConnectionsGrp.
        /// </summary>
        public static String  MIOSN_INPUTCONNECTIONS              = "InputConnections";
        /// <summary>
        /// Instances and ContainerObjects are export Geometry leaves.
        /// </summary>
        public static String  MIOSN_INSTANCES                     = "Instances";
        public static String  MIOSN_REFERENCES                    = "References";
        public static String  MIOSN_CONTAINEROBJECTS              = "ContainerObjects";
        /// <summary>
        /// BypassRrsInheritance appears only in the export tree, directly under IncludeGrp.
        /// </summary>
        public static String  MIOSN_BYPASSRRSINHERITANCE          = "BypassRrsInheritance";
        /// <summary>
        /// ForceWeightNormalize appears only in the import tree, under Animation|Deformation.
        /// </summary>
        public static String  MIOSN_FORCEWEIGHTNORMALIZE          = "ForceWeightNormalize";

        /// <summary>
        /// ShapeAnimation is an import leaf under ExtraGrp, separate from the Shape leaf under
        /// Deformation.
        /// </summary>
        public static String  MIOSN_SHAPEANIMATION                = "ShapeAnimation";
        /// <summary>
        /// SmoothKeyAsUser is an export leaf directly under Animation.
        /// </summary>
        public static String  MIOSN_SMOOTHKEYASUSER               = "SmoothKeyAsUser";
        /// <summary>
        /// ScaleFactor and AxisConversionMethod appear only in the export tree, under AxisConvGrp.
        /// </summary>
        public static String  MIOSN_SCALEFACTOR                   = "ScaleFactor";
        public static String  MIOSN_AXISCONVERSIONMETHOD          = "AxisConversionMethod";
        /// <summary>
        /// Holds the same text as MIOSN_UP_AXIS, so either field gives the "UpAxis" segment.
        /// </summary>
        public static String  MIOSN_UPAXIS                        = "UpAxis";
        /// <summary>
        /// In the export tree this leaf sits under Animation|PointCache, one level below
        /// MEXP_POINTCACHE.
        /// </summary>
        public static String  MIOSN_SELECTIONSETNAMEASPOINTCACHE  = "SelectionSetNameAsPointCache";
        
        /// <summary>
        /// KeepFrameRate, TimeLine and TimeLineSpan are import leaves under Animation|ExtraGrp.
        /// </summary>
        public static String  MIOSN_KEEPFRAMERATE                 = "KeepFrameRate";
        /// <summary>
        /// AttenuationAsIntensityCurve is an import leaf directly under Animation, not under
        /// LightGrp.
        /// </summary>
        public static String  MIOSN_ATTENUATIONASINTENSITYCURVE   = "AttenuationAsIntensityCurve";
        /// <summary>
        /// ResampleAnimationCurves is an export leaf under BakeComplexAnimation.
        /// </summary>
        public static String  MIOSN_RESAMPLE_ANIMATION_CURVES     = "ResampleAnimationCurves";

        public static String  MIOSN_TIMELINE                      = "TimeLine";
        public static String  MIOSN_TIMELINE_SPAN                 = "TimeLineSpan";

        /// <summary>
        /// WebUpdateButton sits under InformationGrp in both trees. The Edit, OK and Cancel buttons
        /// below sit under PlugInGrp, and in export paths only.
        /// </summary>
        public static String  MIOSN_BUTTON_WEB_UPDATE             = "WebUpdateButton";

        public static String  MIOSN_BUTTON_EDIT                   = "EditButton";
        public static String  MIOSN_BUTTON_OK                     = "OKButton";
        public static String  MIOSN_BUTTON_CANCEL                 = "CancelButton";

        /// <summary>
        /// Both menu names are export leaves under PlugInGrp.
        /// </summary>
        public static String  MIOSN_MENU_EDIT_PRESET              = "EditPresetMenu";
        public static String  MIOSN_MENU_SAVE_PRESET              = "SavePresetMenu";

        /// <summary>
        /// The field says UIL and the value is "UILIndex"; both trees place it under PlugInGrp.
        /// </summary>
        public static String  MIOSN_UIL                           = "UILIndex";

        /// <summary>
        /// The product family and window position leaves sit under PlugInGrp, together with the
        /// width and height leaves.
        /// </summary>
        public static String  MIOSN_PLUGIN_PRODUCT_FAMILY         = "PluginProductFamily";
        public static String  MIOSN_PLUGIN_UI_XPOS                = "PlugInUIXpos";
        public static String  MIOSN_PLUGIN_UI_YPOS                = "PlugInUIYpos";

        /// <summary>
        /// FBXExtentionsSDK is a top-level group under both Import and Export and holds the warning
        /// leaf. The spelling "Extentions" is part of the stored value.
        /// </summary>
        public static String  MIOSN_FBX_EXTENTIONS_SDK            = "FBXExtentionsSDK";
        public static String  MIOSN_FBX_EXTENTIONS_SDK_WARNING    = "FBXExtentionsSDKWarning";

        /// <summary>
        /// These are Collada leaf names. FrameRate, Triangulate and SingleMatrix appear under
        /// Export|AdvOptGrp|Collada.
        /// </summary>
        public static String  MIOSN_COLLADA_FRAME_COUNT           = "FrameCount";

        public static String  MIOSN_COLLADA_START                 = "Start";

        public static String  MIOSN_COLLADA_TAKE_NAME             = "TakeName";

        /// <summary>
        /// Holds the same text as MIOSN_TRIANGULATE; only the Collada path prefix sets it apart.
        /// </summary>
        public static String  MIOSN_COLLADA_TRIANGULATE           = "Triangulate";

        public static String  MIOSN_COLLADA_SINGLEMATRIX          = "SingleMatrix";
        
        public static String  MIOSN_COLLADA_FRAME_RATE            = "FrameRate";

        /// <summary>
        /// The DXF leaves reuse generic text ("Triangulate", "Deformation", "ReferenceNode") that
        /// other fields already hold; the Dxf segment in the path keeps them apart.
        /// </summary>
        public static String  MIOSN_DXF_TRIANGULATE               = "Triangulate";
        public static String  MIOSN_DXF_DEFORMATION               = "Deformation";
        /// <summary>
        /// WeldVertices and ObjectDerivation appear only under the import Dxf group.
        /// </summary>
        public static String  MIOSN_DXF_WELD_VERTICES             = "WeldVertices";
        public static String  MIOSN_DXF_OBJECT_DERIVATION         = "ObjectDerivation";
        public static String  MIOSN_DXF_REFERENCE_NODE            = "ReferenceNode";

        /// <summary>
        /// The OBJ leaves also reuse "ReferenceNode", "Triangulate" and "Deformation".
        /// ReferenceNode appears in the import path, and the other two appear in export paths.
        /// </summary>
        public static String  MIOSN_OBJ_REFERENCE_NODE            = "ReferenceNode";

        public static String  MIOSN_OBJ_TRIANGULATE               = "Triangulate";

        public static String  MIOSN_OBJ_DEFORMATION               = "Deformation";

        /// <summary>
        /// Texture, Material, Animation, Light and Camera share their text with leaves elsewhere,
        /// so only the Max_3ds segment ties them to this format.
        /// </summary>
        public static String  MIOSN_3DS_REFERENCENODE             = "ReferenceNode";
        public static String  MIOSN_3DS_TEXTURE                   = "Texture";
        public static String  MIOSN_3DS_MATERIAL                  = "Material";
        public static String  MIOSN_3DS_ANIMATION                 = "Animation";
        public static String  MIOSN_3DS_MESH                      = "Mesh";
        public static String  MIOSN_3DS_LIGHT                     = "Light";
        public static String  MIOSN_3DS_CAMERA                    = "Camera";
        public static String  MIOSN_3DS_AMBIENT_LIGHT             = "AmbientLight";
        public static String  MIOSN_3DS_RESCALING                 = "Rescaling";
        /// <summary>
        /// Filter and Smoothgroup are used only in import 3DS paths, and TexuvbyPoly only in an
        /// export one.
        /// </summary>
        public static String  MIOSN_3DS_FILTER                    = "Filter";
        public static String  MIOSN_3DS_SMOOTHGROUP               = "Smoothgroup";
        /// <summary>
        /// Holds the same text as MIOSN_COLLADA_TAKE_NAME.
        /// </summary>
        public static String  MIOSN_3DS_TAKE_NAME                 = "TakeName";
        public static String  MIOSN_3DS_TEXUVBYPOLY               = "TexuvbyPoly";

        /// <summary>
        /// ZoomExtents is an import leaf directly under IncludeGrp.
        /// </summary>
        public static String  MIOSN_ZOOMEXTENTS                   = "ZoomExtents";

        /// <summary>
        /// GlobalAmbientColor is an import leaf inside LightGrp.
        /// </summary>
        public static String  MIOSN_GLOBAL_AMBIENT_COLOR          = "GlobalAmbientColor";

        /// <summary>
        /// The field name drops "Preserve" from the stored value. MEXP_EDGE_ORIENTATION uses the
        /// full "PreserveEdgeOrientation" under export Geometry.
        /// </summary>
        public static String  MIOSN_EDGE_ORIENTATION              = "PreserveEdgeOrientation";

        public static String  MIOSN_VERSIONS_UI_ALIAS             = "VersionsUIAlias";
        public static String  MIOSN_VERSIONS_COMP_DESCRIPTIONS    = "VersionsCompDescriptions";
        
        /// <summary>
        /// These count leaves, each ending in "_Count", appear only under the import Fbx format
        /// group.
        /// </summary>
        public static String  MIOSN_MODEL_COUNT                   = "Model_Count";
        public static String  MIOSN_DEVICE_COUNT                  = "Device_Count";
        public static String  MIOSN_CHARACTER_COUNT               = "Character_Count";
        public static String  MIOSN_ACTOR_COUNT                   = "Actor_Count";
        public static String  MIOSN_CONSTRAINT_COUNT              = "Constraint_Count";
        public static String  MIOSN_MEDIA_COUNT                   = "Media_Count";

        /// <summary>
        /// The Fbx format leaves keep their underscores as stored. Link and
        /// Merge_Layer_and_Timewarp appear only on import, while the others here appear in both Fbx
        /// groups.
        /// </summary>
        public static String  MIOSN_TEMPLATE                      = "Template";
        public static String  MIOSN_PIVOT                         = "Pivot";
        public static String  MIOSN_GLOBAL_SETTINGS               = "Global_Settings";
        public static String  MIOSN_MERGE_LAYER_AND_TIMEWARP      = "Merge_Layer_and_Timewarp";
        public static String  MIOSN_GOBO                          = "Gobo";
        public static String  MIOSN_LINK                          = "Link";
        public static String  MIOSN_MATERIAL                      = "Material";
        public static String  MIOSN_TEXTURE                       = "Texture";
        public static String  MIOSN_MODEL                         = "Model";

        /// <summary>
        /// Stored in capitals, unlike the other Fbx leaves, and used only by MEXP_FBX_EMBEDDED.
        /// </summary>
        public static String  MIOSN_EMBEDDED                      = "EMBEDDED";

        /// <summary>
        /// Password and Password_Enable appear in both Fbx format groups.
        /// </summary>
        public static String  MIOSN_PASSWORD                      = "Password";
        public static String  MIOSN_PASSWORD_ENABLE               = "Password_Enable";

        /// <summary>
        /// Current_Take_Name is an import Fbx leaf.
        /// </summary>
        public static String  MIOSN_CURRENT_TAKE_NAME             = "Current_Take_Name";
        /// <summary>
        /// The stored value contains a space, so it is a single segment even though it reads as two
        /// words. It appears only in MEXP_FBX_COLLAPSE_EXTERNALS.
        /// </summary>
        public static String  MIOSN_COLLAPSE_EXTERNALS            = "COLLAPSE EXTERNALS";

        /// <summary>
        /// The compression leaves appear only in the export tree, under the export Fbx group.
        /// </summary>
        public static String  MIOSN_COMPRESS_ARRAYS               = "Compress_Arrays";
        public static String  MIOSN_COMPRESS_LEVEL                = "Compress_Level";
        public static String  MIOSN_COMPRESS_MINSIZE              = "Compress_Minsize";

        /// <summary>
        /// The field name orders its words differently from the value
        /// "Embedded_Skipped_Properties", and the path repeats the value.
        /// </summary>
        public static String  MIOSN_EMBEDDED_PROPERTIES_SKIP      = "Embedded_Skipped_Properties";

        /// <summary>
        /// ExportFileVersion is the last leaf of the export Fbx group.
        /// </summary>
        public static String  MIOSN_EXPORT_FILE_VERSION           = "ExportFileVersion";

        /// <summary>
        /// ShowUIWarning sits under AdvOptGrp|UI in both trees.
        /// </summary>
        public static String  MIOSN_SHOW_UI_WARNING               = "ShowUIWarning";

        /// <summary>
        /// Both are import leaves directly under IncludeGrp.
        /// </summary>
        public static String  MIOSN_ADD_MATERIAL_TO_EDIT          = "AddMaterialToEdit";
        public static String  MIOSN_ENABLE_TEX_DISPLAY            = "EnableTexDisplay";
        /// <summary>
        /// Unlike its neighbours, the stored value starts with a lower-case "k" and contains
        /// "Import". MIMP_PREFERED_ENVELOPPE_SYSTEM uses it verbatim under IncludeGrp.
        /// </summary>
        public static String  MIOSN_PREFERED_ENVELOPPE_SYSTEM     = "kImportPreferedEnveloppeSystem";
        /// <summary>
        /// FirstTimeRunNotice names both a group and that group's leaf, so the notice paths below
        /// contain it twice in a row.
        /// </summary>
        public static String  MIOSN_FIRST_TIME_RUN_NOTICE         = "FirstTimeRunNotice";

        /// <summary>
        /// UseTmpFilePeripheral and ConstructionHistory are export leaves under PlugInGrp.
        /// </summary>
        public static String  MIOSN_USETMPFILEPERIPHERAL          = "UseTmpFilePeripheral";

        public static String  MIOSN_CONSTRUCTIONHISTORY           = "ConstructionHistory";

        /// <summary>
        /// The import paths start here. Each MIMP_ value begins with "Import|" and continues with
        /// MIOSN segments; for example, "Import|PresetsGrp|Presets" is MIOSN_IMPORT,
        /// MIOSN_PRESETS_GRP and MIOSN_PRESETS joined by '|'.
        /// </summary>
        public static String  MIMP_PRESETS                        = "Import|PresetsGrp|Presets";
        public static String  MIMP_STATISTICS                     = "Import|StatisticsGrp|Statistics";

        /// <summary>
        /// Each group path is a prefix of the leaf paths in its group, so a leaf path equals the
        /// group path plus '|' and the leaf segment. For example, MIMP_STATISTICS_GRP plus
        /// "|Statistics" gives MIMP_STATISTICS.
        /// </summary>
        public static String  MIMP_STATISTICS_GRP                 = "Import|StatisticsGrp";
        public static String  MIMP_PRESETS_GRP                    = "Import|PresetsGrp";
        public static String  MIMP_PLUGIN_GRP                     = "Import|PlugInGrp";
        public static String  MIMP_INCLUDE_GRP                    = "Import|IncludeGrp";
        public static String  MIMP_ADV_OPT_GRP                    = "Import|AdvOptGrp";
        /// <summary>
        /// The extension group sits directly under Import, not under AdvOptGrp.
        /// </summary>
        public static String  MIMP_FBX_EXT_SDK_GRP                = "Import|FBXExtentionsSDK";
        public static String  MIMP_FIRST_TIME_RUN_NOTICE_GRP      = "Import|FirstTimeRunNotice";
        public static String  MIMP_INFORMATION_GRP                = "Import|InformationGrp";
        /// <summary>
        /// MIMP_FIRST_TIME_RUN_NOTICE_GRP plus "|FirstTimeRunNotice" gives this value, so the
        /// segment appears twice.
        /// </summary>
        public static String  MIMP_FIRST_TIME_RUN_NOTICE          = "Import|FirstTimeRunNotice|FirstTimeRunNotice";

        /// <summary>
        /// These are the Geometry and Animation branches, followed by the IncludeGrp leaves for
        /// locked attributes, merging, materials, texture display and the envelope system.
        /// </summary>
        public static String  MIMP_GEOMETRY                       = "Import|IncludeGrp|Geometry";
        public static String  MIMP_ANIMATION                      = "Import|IncludeGrp|Animation";
        public static String  MIMP_SETLOCKEDATTRIB                = "Import|IncludeGrp|LockedAttribute";
        public static String  MIMP_MERGE_MODE                     = "Import|IncludeGrp|MergeMode";
        public static String  MIMP_MERGE_MODE_DESCRIPTION         = "Import|IncludeGrp|MergeModeDescription";
        public static String  MIMP_ONE_CLICK_MERGE                = "Import|IncludeGrp|OneClickMerge";
        public static String  MIMP_ONE_CLICK_MERGE_TEXTURE        = "Import|IncludeGrp|OneClickMergeTexture";
        public static String  MIMP_ADD_MATERIAL_TO_EDIT           = "Import|IncludeGrp|AddMaterialToEdit";
        public static String  MIMP_ENABLE_TEX_DISPLAY             = "Import|IncludeGrp|EnableTexDisplay";
        public static String  MIMP_PREFERED_ENVELOPPE_SYSTEM      = "Import|IncludeGrp|kImportPreferedEnveloppeSystem";

        /// <summary>
        /// The camera and light groups. MIMP_EMBEDDED_GRP ends at "EmbedTexture", the node that is
        /// the parent of the media folder leaf.
        /// </summary>
        public static String  MIMP_CAMERA_GRP                     = "Import|IncludeGrp|CameraGrp";
        public static String  MIMP_LIGHT_GRP                      = "Import|IncludeGrp|LightGrp";
        public static String  MIMP_EMBEDDED_GRP                   = "Import|IncludeGrp|EmbedTexture";
        public static String  MIMP_EMBEDDED_FOLDER                = "Import|IncludeGrp|EmbedTexture|EmbededMediaFolder";

        /// <summary>
        /// The leaves of the light and camera groups.
        /// </summary>
        public static String  MIMP_LIGHT                          = "Import|IncludeGrp|LightGrp|Light";
        public static String  MIMP_ENVIRONMENT                    = "Import|IncludeGrp|LightGrp|Environment";
        public static String  MIMP_CAMERA                         = "Import|IncludeGrp|CameraGrp|Camera";
        /// <summary>
        /// ViewCube sits directly under IncludeGrp, and so does ZoomExtents below.
        /// </summary>
        public static String  MIMP_VIEW_CUBE                     = "Import|IncludeGrp|ViewCube";

        public static String  MIMP_ZOOMEXTENTS                   = "Import|IncludeGrp|ZoomExtents";

        public static String  MIMP_GLOBAL_AMBIENT_COLOR          = "Import|IncludeGrp|LightGrp|GlobalAmbientColor";

        /// <summary>
        /// Under Animation, CurveFilter, SamplingPanel, Deformation and Bone each head a subtree
        /// listed later, while AttenuationAsIntensityCurve is a leaf.
        /// </summary>
        public static String  MIMP_CURVEFILTERS                  = "Import|IncludeGrp|Animation|CurveFilter";
        public static String  MIMP_SAMPLINGPANEL                 = "Import|IncludeGrp|Animation|SamplingPanel";
        public static String  MIMP_DEFORMATION                   = "Import|IncludeGrp|Animation|Deformation";
        public static String  MIMP_BONE                          = "Import|IncludeGrp|Animation|Bone";
        public static String  MIMP_ATTENUATIONASINTENSITYCURVE   = "Import|IncludeGrp|Animation|AttenuationAsIntensityCurve";


        /// <summary>
        /// Every path from here to the end of this run starts with the value of MIMP_EXTRA_GRP
        /// followed by '|'.
        /// </summary>
        public static String  MIMP_EXTRA_GRP                     = "Import|IncludeGrp|Animation|ExtraGrp";
        public static String  MIMP_TAKE                          = "Import|IncludeGrp|Animation|ExtraGrp|Take";
        public static String  MIMP_KEEPFRAMERATE                 = "Import|IncludeGrp|Animation|ExtraGrp|KeepFrameRate";
        public static String  MIMP_TIMELINE                      = "Import|IncludeGrp|Animation|ExtraGrp|TimeLine";
        public static String  MIMP_TIMELINE_SPAN                 = "Import|IncludeGrp|Animation|ExtraGrp|TimeLineSpan";
        public static String  MIMP_BAKEANIMATIONLAYERS           = "Import|IncludeGrp|Animation|ExtraGrp|BakeAnimationLayers";
        public static String  MIMP_MARKERS                       = "Import|IncludeGrp|Animation|ExtraGrp|Markers";
        public static String  MIMP_QUATERNION                    = "Import|IncludeGrp|Animation|ExtraGrp|Quaternion";
        public static String  MIMP_PROTECTDRIVENKEYS             = "Import|IncludeGrp|Animation|ExtraGrp|ProtectDrivenKeys";
        public static String  MIMP_DEFORMNULLSASJOINTS           = "Import|IncludeGrp|Animation|ExtraGrp|DeformNullsAsJoints";
        public static String  MIMP_NULLSTOPIVOT                  = "Import|IncludeGrp|Animation|ExtraGrp|NullsToPivot";
        public static String  MIMP_POINTCACHE                    = "Import|IncludeGrp|Animation|ExtraGrp|PointCache";
        public static String  MIMP_SHAPEANIMATION                = "Import|IncludeGrp|Animation|ExtraGrp|ShapeAnimation";

        /// <summary>
        /// The constraints group and its four leaves. The Character path here is separate from
        /// MIMP_FBX_CHARACTER under the Fbx format group.
        /// </summary>
        public static String  MIMP_CONSTRAINTS_GRP               = "Import|IncludeGrp|Animation|ConstraintsGrp";
        public static String  MIMP_CONSTRAINT                    = "Import|IncludeGrp|Animation|ConstraintsGrp|Constraint";
        public static String  MIMP_CHARACTER                     = "Import|IncludeGrp|Animation|ConstraintsGrp|Character";
        public static String  MIMP_CHARACTER_AS_MAYA_HIK         = "Import|IncludeGrp|Animation|ConstraintsGrp|CharacterAsMayaHIK";
        public static String  MIMP_CHARACTER_TYPE                = "Import|IncludeGrp|Animation|ConstraintsGrp|CharacterType";

        /// <summary>
        /// On import, the sampling pair lives under SamplingPanel, while its export counterpart
        /// MEXP_SAMPLINGRATE sits in the curve-filter subtree.
        /// </summary>
        public static String  MIMP_SAMPLINGRATESELECTOR          = "Import|IncludeGrp|Animation|SamplingPanel|SamplingRateSelector";
        public static String  MIMP_SAMPLINGRATE                  = "Import|IncludeGrp|Animation|SamplingPanel|CurveFilterSamplingRate";

        /// <summary>
        /// These are the import AdvOptGrp groups for units, axis conversion, cache, UI, file format
        /// and performance, plus the ExtractFolder leaf.
        /// </summary>
        public static String  MIMP_UNITS_GRP                     = "Import|AdvOptGrp|UnitsGrp";
        public static String  MIMP_AXISCONV_GRP                  = "Import|AdvOptGrp|AxisConvGrp";
        public static String  MIMP_CACHE_GRP                     = "Import|AdvOptGrp|Cache";
        public static String  MIMP_UI                            = "Import|AdvOptGrp|UI";
        public static String  MIMP_FILEFORMAT                    = "Import|AdvOptGrp|FileFormat";
        public static String  MIMP_PERF_GRP                      = "Import|AdvOptGrp|Performance";
        public static String  MIMP_EXTRACT_FOLDER                = "Import|AdvOptGrp|ExtractFolder";

        /// <summary>
        /// The only two leaves of the Performance group.
        /// </summary>
        public static String  MIMP_REMOVEBADPOLYSFROMMESH        = "Import|AdvOptGrp|Performance|RemoveBadPolysFromMesh";
        public static String  MIMP_META_DATA                     = "Import|AdvOptGrp|Performance|MetaData";

        /// <summary>
        /// The warning leaf inside the top-level extension group; its import and export paths
        /// differ only in their first segment.
        /// </summary>
        public static String  MIMP_FBX_EXTENTIONS_SDK_WARNING    = "Import|FBXExtentionsSDK|FBXExtentionsSDKWarning";

        /// <summary>
        /// Each UnitsGrp leaf path equals MIMP_UNITS_GRP plus '|' and a MIOSN units name.
        /// </summary>
        public static String  MIMP_SCALECONVERSION               = "Import|AdvOptGrp|UnitsGrp|ScaleConversion";
        public static String  MIMP_MASTERSCALE                   = "Import|AdvOptGrp|UnitsGrp|MasterScale";
        public static String  MIMP_UNITS_SCALE                   = "Import|AdvOptGrp|UnitsGrp|UnitsScale";
        public static String  MIMP_DYN_SCALE_CONVERSION          = "Import|AdvOptGrp|UnitsGrp|DynamicScaleConversion";
        public static String  MIMP_UNITSELECTOR                  = "Import|AdvOptGrp|UnitsGrp|UnitsSelector";
        public static String  MIMP_TOTAL_UNITS_SCALE_TB          = "Import|AdvOptGrp|UnitsGrp|TotalUnitsScale";

        /// <summary>
        /// The UI group leaves under AdvOptGrp.
        /// </summary>
        public static String  MIMP_SHOW_UI_MODE                  = "Import|AdvOptGrp|UI|ShowUIMode";
        public static String  MIMP_SHOW_UI_WARNING               = "Import|AdvOptGrp|UI|ShowUIWarning";
        public static String  MIMP_SHOW_WARNINGS_MANAGER         = "Import|AdvOptGrp|UI|ShowWarningsManager";
        public static String  MIMP_GENERATE_LOG_DATA             = "Import|AdvOptGrp|UI|GenerateLogData";
        public static String  MIMP_PLUGIN_VERSIONS_URL           = "Import|AdvOptGrp|UI|PluginVersionsURL";

        /// <summary>
        /// On import, Dxf hangs directly from AdvOptGrp, while Obj, Max_3ds, Fbx and the motion
        /// formats go through FileFormat, so a DXF option path has one segment fewer.
        /// </summary>
        public static String  MIMP_DXF                           = "Import|AdvOptGrp|Dxf";

        /// <summary>
        /// The format groups under Import|AdvOptGrp|FileFormat; their own leaves are listed later.
        /// </summary>
        public static String  MIMP_FBX                           = "Import|AdvOptGrp|FileFormat|Fbx";
        public static String  MIMP_OBJ                           = "Import|AdvOptGrp|FileFormat|Obj";
        public static String  MIMP_3DS                           = "Import|AdvOptGrp|FileFormat|Max_3ds";
        public static String  MIMP_MOTION_BASE                   = "Import|AdvOptGrp|FileFormat|Motion_Base";
        public static String  MIMP_BIOVISION_BVH                 = "Import|AdvOptGrp|FileFormat|Biovision_BVH";
        public static String  MIMP_MOTIONANALYSIS_HTR            = "Import|AdvOptGrp|FileFormat|MotionAnalysis_HTR";
        public static String  MIMP_ACCLAIM_ASF                   = "Import|AdvOptGrp|FileFormat|Acclaim_ASF";
        public static String  MIMP_ACCLAIM_AMC                   = "Import|AdvOptGrp|FileFormat|Acclaim_AMC";

        /// <summary>
        /// Import Geometry leaves. The hard-edge leaf here is the plain "HardEdges" segment.
        /// </summary>
        public static String  MIMP_UNLOCK_NORMALS                = "Import|IncludeGrp|Geometry|UnlockNormals";
        public static String  MIMP_CREASE                        = "Import|IncludeGrp|Geometry|Crease";
        public static String  MIMP_SMOOTHING_GROUPS              = "Import|IncludeGrp|Geometry|SmoothingGroups";
        public static String  MIMP_HARDEDGES                     = "Import|IncludeGrp|Geometry|HardEdges";
        public static String  MIMP_BLINDDATA                     = "Import|IncludeGrp|Geometry|BlindData";

        /// <summary>
        /// Each Bone subtree leaf path is the value of MIMP_BONE plus '|' and a bone segment.
        /// </summary>
        public static String  MIMP_BONE_WIDTHHEIGHTLOCK          = "Import|IncludeGrp|Animation|Bone|BoneWidthHeightLock";
        public static String  MIMP_BONEASDUMMY                   = "Import|IncludeGrp|Animation|Bone|BoneAsDummy";
        public static String  MIMP_BONEMAX4BONEWIDTH             = "Import|IncludeGrp|Animation|Bone|Max4BoneWidth";
        public static String  MIMP_BONEMAX4BONEHEIGHT            = "Import|IncludeGrp|Animation|Bone|Max4BoneHeight";
        public static String  MIMP_BONEMAX4BONETAPER             = "Import|IncludeGrp|Animation|Bone|Max4BoneTaper";

        /// <summary>
        /// The Deformation subtree leaves under Animation.
        /// </summary>
        public static String  MIMP_SHAPE                         = "Import|IncludeGrp|Animation|Deformation|Shape";
        public static String  MIMP_SKINS                         = "Import|IncludeGrp|Animation|Deformation|Skins";
        public static String  MIMP_USEMATRIXFROMPOSE             = "Import|IncludeGrp|Animation|Deformation|UseMatrixFromPose";
        public static String  MIMP_FORCEWEIGHTNORMALIZE          = "Import|IncludeGrp|Animation|Deformation|ForceWeightNormalize";

        /// <summary>
        /// The first curve-filter subtree. Each path below extends MIMP_APPLYCSTKEYRED by one
        /// segment.
        /// </summary>
        public static String  MIMP_APPLYCSTKEYRED                = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed";
        public static String  MIMP_CSTKEYREDTPREC                = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|CurveFilterCstKeyRedTPrec";
        public static String  MIMP_CSTKEYREDRPREC                = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|CurveFilterCstKeyRedRPrec";
        public static String  MIMP_CSTKEYREDSPREC                = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|CurveFilterCstKeyRedSPrec";
        public static String  MIMP_CSTKEYREDOPREC                = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|CurveFilterCstKeyRedOPrec";
        /// <summary>
        /// AutoTangentsOnly is a child of CurveFilterApplyCstKeyRed, not of CurveFilter itself.
        /// </summary>
        public static String  MIMP_AUTOTANGENTSONLY              = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|AutoTangentsOnly";

        /// <summary>
        /// The second subtree; each child path extends MIMP_APPLYKEYREDUCE.
        /// </summary>
        public static String  MIMP_APPLYKEYREDUCE                = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyKeyReduce";
        public static String  MIMP_KEYREDUCEPREC                 = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyKeyReduce|CurveFilterKeyReducePrec";
        public static String  MIMP_APPLYKEYSONFRM                = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyKeyReduce|CurveFilterApplyKeysOnFrm";
        public static String  MIMP_APPLYKEYSYNC                  = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyKeyReduce|CurveFilterApplyKeySync";

        /// <summary>
        /// The third subtree; each child path extends MIMP_APPLYUNROLL.
        /// </summary>
        public static String  MIMP_APPLYUNROLL                   = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyUnroll";
        public static String  MIMP_UNROLLPREC                    = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyUnroll|CurveFilterUnrollPrec";
        public static String  MIMP_UNROLLPATH                    = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyUnroll|CurveFilterUnrollPath";
        public static String  MIMP_UNROLLFORCEAUTO               = "Import|IncludeGrp|Animation|CurveFilter|CurveFilterApplyUnroll|CurveFilterUnrollForceAuto";

        /// <summary>
        /// The axis conversion leaves under AdvOptGrp|AxisConvGrp.
        /// </summary>
        public static String  MIMP_UP_AXIS                       = "Import|AdvOptGrp|AxisConvGrp|UpAxis";
        public static String  MIMP_UP_AXIS_MAX                   = "Import|AdvOptGrp|AxisConvGrp|UpAxisMax";
        public static String  MIMP_ZUPROTATION_MAX               = "Import|AdvOptGrp|AxisConvGrp|ZUProtation_max";
        public static String  MIMP_AXISCONVERSION                = "Import|AdvOptGrp|AxisConvGrp|AxisConversion";
        public static String  MIMP_AUTO_AXIS                     = "Import|AdvOptGrp|AxisConvGrp|AutoAxis";
        public static String  MIMP_FILE_UP_AXIS                  = "Import|AdvOptGrp|AxisConvGrp|FileUpAxis";

        /// <summary>
        /// The single cache leaf: MIMP_CACHE_GRP plus "|CacheSize".
        /// </summary>
        public static String  MIMP_CACHE_SIZE                    = "Import|AdvOptGrp|Cache|CacheSize";

        /// <summary>
        /// The plugin window leaves under PlugInGrp. Unlike the export tree, no button or menu
        /// paths sit here.
        /// </summary>
        public static String  MIMP_PLUGIN_UI_WIDTH               = "Import|PlugInGrp|PlugInUIWidth";
        public static String  MIMP_PLUGIN_UI_HEIGHT              = "Import|PlugInGrp|PlugInUIHeight";

        public static String  MIMP_PRESET_SELECTED               = "Import|PlugInGrp|PresetSelected";

        public static String  MIMP_UIL                           = "Import|PlugInGrp|UILIndex";

        public static String  MIMP_PLUGIN_PRODUCT_FAMILY         = "Import|PlugInGrp|PluginProductFamily";
        public static String  MIMP_PLUGIN_UI_XPOS                = "Import|PlugInGrp|PlugInUIXpos";
        public static String  MIMP_PLUGIN_UI_YPOS                = "Import|PlugInGrp|PlugInUIYpos";

        /// <summary>
        /// The DXF leaves under the import Dxf group, which sits directly under AdvOptGrp.
        /// </summary>
        public static String  MIMP_DXF_WELD_VERTICES             = "Import|AdvOptGrp|Dxf|WeldVertices";
        public static String  MIMP_DXF_OBJECT_DERIVATION         = "Import|AdvOptGrp|Dxf|ObjectDerivation";
        public static String  MIMP_DXF_REFERENCE_NODE            = "Import|AdvOptGrp|Dxf|ReferenceNode";

        /// <summary>
        /// The only OBJ import leaf, one level below MIMP_OBJ.
        /// </summary>
        public static String  MIMP_OBJ_REFERENCE_NODE            = "Import|AdvOptGrp|FileFormat|Obj|ReferenceNode";

        /// <summary>
        /// The 3DS import leaves, each being MIMP_3DS plus one segment.
        /// </summary>
        public static String  MIMP_3DS_REFERENCENODE             = "Import|AdvOptGrp|FileFormat|Max_3ds|ReferenceNode";
        public static String  MIMP_3DS_TEXTURE                   = "Import|AdvOptGrp|FileFormat|Max_3ds|Texture";
        public static String  MIMP_3DS_MATERIAL                  = "Import|AdvOptGrp|FileFormat|Max_3ds|Material";
        public static String  MIMP_3DS_ANIMATION                 = "Import|AdvOptGrp|FileFormat|Max_3ds|Animation";
        public static String  MIMP_3DS_MESH                      = "Import|AdvOptGrp|FileFormat|Max_3ds|Mesh";
        public static String  MIMP_3DS_LIGHT                     = "Import|AdvOptGrp|FileFormat|Max_3ds|Light";
        public static String  MIMP_3DS_CAMERA                    = "Import|AdvOptGrp|FileFormat|Max_3ds|Camera";
        public static String  MIMP_3DS_AMBIENT_LIGHT             = "Import|AdvOptGrp|FileFormat|Max_3ds|AmbientLight";
        public static String  MIMP_3DS_RESCALING                 = "Import|AdvOptGrp|FileFormat|Max_3ds|Rescaling";
        public static String  MIMP_3DS_FILTER                    = "Import|AdvOptGrp|FileFormat|Max_3ds|Filter";
        public static String  MIMP_3DS_SMOOTHGROUP               = "Import|AdvOptGrp|FileFormat|Max_3ds|Smoothgroup";

        /// <summary>
        /// The Fbx import count leaves, each being MIMP_FBX plus one …_Count segment.
        /// </summary>
        public static String  MIMP_FBX_MODEL_COUNT               = "Import|AdvOptGrp|FileFormat|Fbx|Model_Count";
        public static String  MIMP_FBX_DEVICE_COUNT              = "Import|AdvOptGrp|FileFormat|Fbx|Device_Count";
        public static String  MIMP_FBX_CHARACTER_COUNT           = "Import|AdvOptGrp|FileFormat|Fbx|Character_Count";
        public static String  MIMP_FBX_ACTOR_COUNT               = "Import|AdvOptGrp|FileFormat|Fbx|Actor_Count";
        public static String  MIMP_FBX_CONSTRAINT_COUNT          = "Import|AdvOptGrp|FileFormat|Fbx|Constraint_Count";
        public static String  MIMP_FBX_MEDIA_COUNT               = "Import|AdvOptGrp|FileFormat|Fbx|Media_Count";

        /// <summary>
        /// Shape, Character, Constraint and Animation here share their text with leaves in the
        /// IncludeGrp branch, so the Fbx prefix decides which option is meant.
        /// </summary>
        public static String  MIMP_FBX_TEMPLATE                  = "Import|AdvOptGrp|FileFormat|Fbx|Template";
        public static String  MIMP_FBX_PIVOT                     = "Import|AdvOptGrp|FileFormat|Fbx|Pivot";
        public static String  MIMP_FBX_GLOBAL_SETTINGS           = "Import|AdvOptGrp|FileFormat|Fbx|Global_Settings";
        public static String  MIMP_FBX_CHARACTER                 = "Import|AdvOptGrp|FileFormat|Fbx|Character";
        public static String  MIMP_FBX_CONSTRAINT                = "Import|AdvOptGrp|FileFormat|Fbx|Constraint";
        public static String  MIMP_FBX_MERGE_LAYER_AND_TIMEWARP  = "Import|AdvOptGrp|FileFormat|Fbx|Merge_Layer_and_Timewarp";
        public static String  MIMP_FBX_GOBO                      = "Import|AdvOptGrp|FileFormat|Fbx|Gobo";
        public static String  MIMP_FBX_SHAPE                     = "Import|AdvOptGrp|FileFormat|Fbx|Shape";
        public static String  MIMP_FBX_LINK                      = "Import|AdvOptGrp|FileFormat|Fbx|Link";
        public static String  MIMP_FBX_MATERIAL                  = "Import|AdvOptGrp|FileFormat|Fbx|Material";
        public static String  MIMP_FBX_TEXTURE                   = "Import|AdvOptGrp|FileFormat|Fbx|Texture";
        public static String  MIMP_FBX_MODEL                     = "Import|AdvOptGrp|FileFormat|Fbx|Model";
        public static String  MIMP_FBX_ANIMATION                 = "Import|AdvOptGrp|FileFormat|Fbx|Animation";
        /// <summary>
        /// The password leaves and the take name leaf close the import Fbx group.
        /// </summary>
        public static String  MIMP_FBX_PASSWORD                  = "Import|AdvOptGrp|FileFormat|Fbx|Password";
        public static String  MIMP_FBX_PASSWORD_ENABLE           = "Import|AdvOptGrp|FileFormat|Fbx|Password_Enable";
        public static String  MIMP_FBX_CURRENT_TAKE_NAME         = "Import|AdvOptGrp|FileFormat|Fbx|Current_Take_Name";

        /// <summary>
        /// The InformationGrp leaves, directly under Import.
        /// </summary>
        public static String  MIMP_BUTTON_WEB_UPDATE             = "Import|InformationGrp|WebUpdateButton";
        public static String  MIMP_PI_VERSION                    = "Import|InformationGrp|PIVersion";

        /// <summary>
        /// The export paths start here. Each MEXP_ value begins with "Export|" and uses the same
        /// MIOSN segments, although some options sit in different groups than their import
        /// counterparts.
        /// </summary>
        public static String  MEXP_STATISTICS_GRP                 = "Export|StatisticsGrp";
        public static String  MEXP_ADV_OPT_GRP                    = "Export|AdvOptGrp";
        public static String  MEXP_PRESETS_GRP                    = "Export|PresetsGrp";
        public static String  MEXP_STATISTICS                     = "Export|StatisticsGrp|Statistics";
        public static String  MEXP_FIRST_TIME_RUN_NOTICE_GRP      = "Export|FirstTimeRunNotice";
        public static String  MEXP_INFORMATION_GRP                = "Export|InformationGrp";
        public static String  MEXP_PLUGIN_GRP                     = "Export|PlugInGrp";
        public static String  MEXP_INCLUDE_GRP                    = "Export|IncludeGrp";
        public static String  MEXP_FBX_EXT_SDK_GRP                = "Export|FBXExtentionsSDK";
        public static String  MEXP_UNITS_GRP                      = "Export|AdvOptGrp|UnitsGrp";
        public static String  MEXP_FILEFORMAT                     = "Export|AdvOptGrp|FileFormat";
        public static String  MEXP_AXISCONV_GRP                   = "Export|AdvOptGrp|AxisConvGrp";
        public static String  MEXP_CACHE_GRP                      = "Export|AdvOptGrp|Cache";
        public static String  MEXP_UI                             = "Export|AdvOptGrp|UI";

        /// <summary>
        /// Both leaves sit in top-level groups under Export, and the notice path repeats its
        /// segment as on import.
        /// </summary>
        public static String  MEXP_FBX_EXTENTIONS_SDK_WARNING     = "Export|FBXExtentionsSDK|FBXExtentionsSDKWarning";
        public static String  MEXP_FIRST_TIME_RUN_NOTICE          = "Export|FirstTimeRunNotice|FirstTimeRunNotice";

        /// <summary>
        /// The export AxisConvGrp leaves. UpAxis is the only one of these that the import axis
        /// group also holds.
        /// </summary>
        public static String  MEXP_SCALEFACTOR                    = "Export|AdvOptGrp|AxisConvGrp|ScaleFactor";
        public static String  MEXP_AXISCONVERSIONMETHOD           = "Export|AdvOptGrp|AxisConvGrp|AxisConversionMethod";
        public static String  MEXP_UPAXIS                         = "Export|AdvOptGrp|AxisConvGrp|UpAxis";
        /// <summary>
        /// The export UnitsGrp leaves; each extends MEXP_UNITS_GRP by one segment.
        /// </summary>
        public static String  MEXP_UNITS_SCALE                    = "Export|AdvOptGrp|UnitsGrp|UnitsScale";
        public static String  MEXP_MASTERSCALE                    = "Export|AdvOptGrp|UnitsGrp|MasterScale";
        public static String  MEXP_DYN_SCALE_CONVERSION           = "Export|AdvOptGrp|UnitsGrp|DynamicScaleConversion";
        public static String  MEXP_UNITSELECTOR                   = "Export|AdvOptGrp|UnitsGrp|UnitsSelector";
        public static String  MEXP_TOTAL_UNITS_SCALE_TB           = "Export|AdvOptGrp|UnitsGrp|TotalUnitsScale";

        /// <summary>
        /// The export UI leaves, which are the same set as on import.
        /// </summary>
        public static String  MEXP_SHOW_UI_MODE                   = "Export|AdvOptGrp|UI|ShowUIMode";
        public static String  MEXP_SHOW_UI_WARNING                = "Export|AdvOptGrp|UI|ShowUIWarning";
        public static String  MEXP_SHOW_WARNINGS_MANAGER          = "Export|AdvOptGrp|UI|ShowWarningsManager";
        public static String  MEXP_GENERATE_LOG_DATA              = "Export|AdvOptGrp|UI|GenerateLogData";
        public static String  MEXP_PLUGIN_VERSIONS_URL            = "Export|AdvOptGrp|UI|PluginVersionsURL";

        /// <summary>
        /// The Presets leaf, followed by the camera and light groups under IncludeGrp.
        /// </summary>
        public static String  MEXP_PRESETS                        = "Export|PresetsGrp|Presets";
        public static String  MEXP_CAMERA_GRP                     = "Export|IncludeGrp|CameraGrp";
        public static String  MEXP_LIGHT_GRP                      = "Export|IncludeGrp|LightGrp";

        /// <summary>
        /// The branches and leaves directly under the export IncludeGrp, mixed with the leaves of
        /// the light and camera groups.
        /// </summary>
        public static String  MEXP_GEOMETRY                       = "Export|IncludeGrp|Geometry";
        public static String  MEXP_ANIMATION                      = "Export|IncludeGrp|Animation";
        public static String  MEXP_PIVOTTONULLS                   = "Export|IncludeGrp|PivotToNulls";
        public static String  MEXP_LIGHT                          = "Export|IncludeGrp|LightGrp|Light";
        /// <summary>
        /// This path skips LightGrp; compare MEXP_LIGHT, which passes through it.
        /// </summary>
        public static String  MEXP_LIGHTATTENUATION               = "Export|IncludeGrp|LightAttenuation";
        public static String  MEXP_ENVIRONMENT                    = "Export|IncludeGrp|LightGrp|Environment";
        public static String  MEXP_CAMERA                         = "Export|IncludeGrp|CameraGrp|Camera";
        public static String  MEXP_BINDPOSE                       = "Export|IncludeGrp|BindPose";
        public static String  MEXP_SELECTIONONLY                  = "Export|IncludeGrp|SelectionOnly";

        /// <summary>
        /// The input connections group and its leaf, plus BypassRrsInheritance directly under
        /// IncludeGrp.
        /// </summary>
        public static String  MEXP_INPUTCONNECTIONS_GRP           = "Export|IncludeGrp|InputConnectionsGrp";
        public static String  MEXP_INPUTCONNECTIONS               = "Export|IncludeGrp|InputConnectionsGrp|InputConnections";
        public static String  MEXP_BYPASSRRSINHERITANCE           = "Export|IncludeGrp|BypassRrsInheritance";

        /// <summary>
        /// The export nesting runs EmbedTextureGrp, then EmbedTexture, then Convert_2Tiff, so each
        /// of these paths extends the one before it.
        /// </summary>
        public static String  MEXP_EMBEDTEXTURE_GRP               = "Export|IncludeGrp|EmbedTextureGrp";
        public static String  MEXP_EMBEDTEXTURE                   = "Export|IncludeGrp|EmbedTextureGrp|EmbedTexture";
        public static String  MEXP_CONVERTTOTIFF                  = "Export|IncludeGrp|EmbedTextureGrp|EmbedTexture|Convert_2Tiff";

        /// <summary>
        /// The export Animation branches and leaves. PointCache and SmoothKeyAsUser sit directly
        /// under Animation here.
        /// </summary>
        public static String  MEXP_CURVEFILTERS                   = "Export|IncludeGrp|Animation|CurveFilter";
        public static String  MEXP_DEFORMATION                    = "Export|IncludeGrp|Animation|Deformation";
        public static String  MEXP_BAKECOMPLEXANIMATION           = "Export|IncludeGrp|Animation|BakeComplexAnimation";
        public static String  MEXP_BONE                           = "Export|IncludeGrp|Animation|Bone";
        public static String  MEXP_POINTCACHE                     = "Export|IncludeGrp|Animation|PointCache";
        public static String  MEXP_SMOOTHKEYASUSER                = "Export|IncludeGrp|Animation|SmoothKeyAsUser";
        /// <summary>
        /// The export ExtraGrp holds three leaves, far fewer than the import ExtraGrp.
        /// </summary>
        public static String  MEXP_EXTRA_GRP                      = "Export|IncludeGrp|Animation|ExtraGrp";
        public static String  MEXP_REMOVE_SINGLE_KEY              = "Export|IncludeGrp|Animation|ExtraGrp|RemoveSingleKey";
        public static String  MEXP_NAMETAKE                       = "Export|IncludeGrp|Animation|ExtraGrp|UseSceneName";
        public static String  MEXP_QUATERNION                     = "Export|IncludeGrp|Animation|ExtraGrp|Quaternion";

        /// <summary>
        /// The export constraints group has two leaves; this tree has no CharacterType or
        /// CharacterAsMayaHIK paths.
        /// </summary>
        public static String  MEXP_CONSTRAINTS_GRP                = "Export|IncludeGrp|Animation|ConstraintsGrp";
        public static String  MEXP_CONSTRAINT                     = "Export|IncludeGrp|Animation|ConstraintsGrp|Constraint";
        public static String  MEXP_CHARACTER                      = "Export|IncludeGrp|Animation|ConstraintsGrp|Character";

        /// <summary>
        /// Every path in this run except MEXP_SELECTIONSETNAMEASPOINTCACHE begins with
        /// "Export|IncludeGrp|Geometry|".
        /// </summary>
        public static String  MEXP_MRCUSTOMATTRIBUTES             = "Export|IncludeGrp|Geometry|MRCustomAttributes";
        public static String  MEXP_MESHPRIMITIVE                  = "Export|IncludeGrp|Geometry|MeshPrimitive";
        public static String  MEXP_MESHTRIANGLE                   = "Export|IncludeGrp|Geometry|MeshTriangle";
        public static String  MEXP_MESHPOLY                       = "Export|IncludeGrp|Geometry|MeshPoly";
        public static String  MEXP_NURB                           = "Export|IncludeGrp|Geometry|Nurb";
        public static String  MEXP_PATCH                          = "Export|IncludeGrp|Geometry|Patch";
        public static String  MEXP_BIP2FBX                        = "Export|IncludeGrp|Geometry|Bip2Fbx";
        public static String  MEXP_GEOMNORMALPERPOLY              = "Export|IncludeGrp|Geometry|GeomNormalPerPoly";
        /// <summary>
        /// The field named TANGENTSPACE stores the TangentsandBinormals leaf.
        /// </summary>
        public static String  MEXP_TANGENTSPACE                   = "Export|IncludeGrp|Geometry|TangentsandBinormals";
        public static String  MEXP_SMOOTHMESH                     = "Export|IncludeGrp|Geometry|SmoothMesh";
        public static String  MEXP_SELECTIONSET                   = "Export|IncludeGrp|Geometry|SelectionSet";
        public static String  MEXP_FINESTSUBDIVLEVEL              = "Export|IncludeGrp|Geometry|FinestSubdivLevel";
        public static String  MEXP_MAXBONEASBONE                  = "Export|IncludeGrp|Geometry|MaxBoneAsBone";
        public static String  MEXP_MAXNURBSSTEP                   = "Export|IncludeGrp|Geometry|MaxNurbsStep";
        public static String  MEXP_CREASE                         = "Export|IncludeGrp|Geometry|Crease";
        public static String  MEXP_BLINDDATA                      = "Export|IncludeGrp|Geometry|BlindData";
        public static String  MEXP_NURBSSURFACEAS                 = "Export|IncludeGrp|Geometry|GeometryNurbsSurfaceAs";
        public static String  MEXP_SMOOTHING_GROUPS               = "Export|IncludeGrp|Geometry|SmoothingGroups";
        /// <summary>
        /// The export hard-edge leaf is "expHardEdges", so building this path from MIOSN_HARDEDGES
        /// would give a different string.
        /// </summary>
        public static String  MEXP_HARDEDGES                      = "Export|IncludeGrp|Geometry|expHardEdges";
        /// <summary>
        /// AnimationOnly is filed under Geometry in this tree.
        /// </summary>
        public static String  MEXP_ANIMATIONONLY                  = "Export|IncludeGrp|Geometry|AnimationOnly";
        public static String  MEXP_INSTANCES                      = "Export|IncludeGrp|Geometry|Instances";
        public static String  MEXP_CONTAINEROBJECTS               = "Export|IncludeGrp|Geometry|ContainerObjects";
        public static String  MEXP_TRIANGULATE                    = "Export|IncludeGrp|Geometry|Triangulate";
        public static String  MEXP_EDGE_ORIENTATION               = "Export|IncludeGrp|Geometry|PreserveEdgeOrientation";
        /// <summary>
        /// This field is placed among the Geometry paths, but its value runs through
        /// Animation|PointCache.
        /// </summary>
        public static String  MEXP_SELECTIONSETNAMEASPOINTCACHE   = "Export|IncludeGrp|Animation|PointCache|SelectionSetNameAsPointCache";
        public static String  MEXP_GEOMETRYMESHPRIMITIVEAS        = "Export|IncludeGrp|Geometry|GeometryMeshPrimitiveAs";
        public static String  MEXP_GEOMETRYMESHTRIANGLEAS         = "Export|IncludeGrp|Geometry|GeometryMeshTriangleAs";
        public static String  MEXP_GEOMETRYMESHPOLYAS             = "Export|IncludeGrp|Geometry|GeometryMeshPolyAs";
        public static String  MEXP_GEOMETRYNURBSAS                = "Export|IncludeGrp|Geometry|GeometryNurbsAs";
        public static String  MEXP_GEOMETRYPATCHAS                = "Export|IncludeGrp|Geometry|GeometryPatchAs";        

        /// <summary>
        /// The bake frame leaves, each being MEXP_BAKECOMPLEXANIMATION plus one segment.
        /// </summary>
        public static String  MEXP_BAKEFRAMESTART                 = "Export|IncludeGrp|Animation|BakeComplexAnimation|BakeFrameStart";
        public static String  MEXP_BAKEFRAMEEND                   = "Export|IncludeGrp|Animation|BakeComplexAnimation|BakeFrameEnd";
        public static String  MEXP_BAKEFRAMESTEP                  = "Export|IncludeGrp|Animation|BakeComplexAnimation|BakeFrameStep";
        /// <summary>
        /// The field name adds BAKE_ to the MIOSN name; the value ends in ResampleAnimationCurves.
        /// </summary>
        public static String  MEXP_BAKE_RESAMPLE_ANIMATION_CURVES = "Export|IncludeGrp|Animation|BakeComplexAnimation|ResampleAnimationCurves";
        /// <summary>
        /// The NoReset set shares its parent with the plain set above, so the two start, end and
        /// step sets are siblings.
        /// </summary>
        public static String  MEXP_BAKEFRAMESTARTNORESET          = "Export|IncludeGrp|Animation|BakeComplexAnimation|BakeFrameStartNoReset";
        public static String  MEXP_BAKEFRAMEENDNORESET            = "Export|IncludeGrp|Animation|BakeComplexAnimation|BakeFrameEndNoReset";
        public static String  MEXP_BAKEFRAMESTEPNORESET           = "Export|IncludeGrp|Animation|BakeComplexAnimation|BakeFrameStepNoReset";

        /// <summary>
        /// Fbx, Dxf and Collada hang directly from AdvOptGrp. On import, Fbx sits under FileFormat,
        /// so the Fbx prefix differs between the two trees.
        /// </summary>
        public static String  MEXP_FBX                            = "Export|AdvOptGrp|Fbx";
        public static String  MEXP_DXF                            = "Export|AdvOptGrp|Dxf";
        public static String  MEXP_COLLADA                        = "Export|AdvOptGrp|Collada";
        /// <summary>
        /// These formats go through FileFormat in the export tree too.
        /// </summary>
        public static String  MEXP_OBJ                            = "Export|AdvOptGrp|FileFormat|Obj";
        public static String  MEXP_3DS                            = "Export|AdvOptGrp|FileFormat|Max_3ds";
        public static String  MEXP_MOTION_BASE                    = "Export|AdvOptGrp|FileFormat|Motion_Base";
        public static String  MEXP_BIOVISION_BVH                  = "Export|AdvOptGrp|FileFormat|Biovision_BVH";
        public static String  MEXP_ACCLAIM_ASF                    = "Export|AdvOptGrp|FileFormat|Acclaim_ASF";
        public static String  MEXP_ACCLAIM_AMC                    = "Export|AdvOptGrp|FileFormat|Acclaim_AMC";
        /// <summary>
        /// AsciiFbx is a child of the export Fbx group.
        /// </summary>
        public static String  MEXP_ASCIIFBX                       = "Export|AdvOptGrp|Fbx|AsciiFbx";

        /// <summary>
        /// The export cache leaf.
        /// </summary>
        public static String  MEXP_CACHE_SIZE                     = "Export|AdvOptGrp|Cache|CacheSize";

        /// <summary>
        /// The export Deformation leaves, the same two as the first two on import.
        /// </summary>
        public static String  MEXP_SHAPE                          = "Export|IncludeGrp|Animation|Deformation|Shape";
        public static String  MEXP_SKINS                          = "Export|IncludeGrp|Animation|Deformation|Skins";

        /// <summary>
        /// The first export curve-filter subtree. It also holds CurveFilterSamplingRate, which sits
        /// under SamplingPanel on import.
        /// </summary>
        public static String  MEXP_APPLYCSTKEYRED                 = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed";
        public static String  MEXP_SAMPLINGRATE                   = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|CurveFilterSamplingRate";
        public static String  MEXP_CSTKEYREDTPREC                 = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|CurveFilterCstKeyRedTPrec";
        public static String  MEXP_CSTKEYREDRPREC                 = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|CurveFilterCstKeyRedRPrec";
        public static String  MEXP_CSTKEYREDSPREC                 = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|CurveFilterCstKeyRedSPrec";
        public static String  MEXP_CSTKEYREDOPREC                 = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|CurveFilterCstKeyRedOPrec";
        public static String  MEXP_AUTOTANGENTSONLY               = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyCstKeyRed|AutoTangentsOnly";

        /// <summary>
        /// The second subtree, with the same children as on import.
        /// </summary>
        public static String  MEXP_APPLYKEYREDUCE                 = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyKeyReduce";
        public static String  MEXP_KEYREDUCEPREC                  = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyKeyReduce|CurveFilterKeyReducePrec";
        public static String  MEXP_APPLYKEYSONFRM                 = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyKeyReduce|CurveFilterApplyKeysOnFrm";
        public static String  MEXP_APPLYKEYSYNC                   = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyKeyReduce|CurveFilterApplyKeySync";

        /// <summary>
        /// The third subtree, with the same children as on import.
        /// </summary>
        public static String  MEXP_APPLYUNROLL                    = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyUnroll";
        public static String  MEXP_UNROLLPREC                     = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyUnroll|CurveFilterUnrollPrec";
        public static String  MEXP_UNROLLPATH                     = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyUnroll|CurveFilterUnrollPath";
        public static String  MEXP_UNROLLFORCEAUTO                = "Export|IncludeGrp|Animation|CurveFilter|CurveFilterApplyUnroll|CurveFilterUnrollForceAuto";

        /// <summary>
        /// The export plugin window leaves.
        /// </summary>
        public static String  MEXP_PLUGIN_UI_WIDTH                = "Export|PlugInGrp|PlugInUIWidth";
        public static String  MEXP_PLUGIN_UI_HEIGHT               = "Export|PlugInGrp|PlugInUIHeight";

        public static String  MEXP_PRESET_SELECTED                = "Export|PlugInGrp|PresetSelected";

        public static String  MEXP_UIL                            = "Export|PlugInGrp|UILIndex";

        public static String  MEXP_PLUGIN_PRODUCT_FAMILY          = "Export|PlugInGrp|PluginProductFamily";
        public static String  MEXP_PLUGIN_UI_XPOS                 = "Export|PlugInGrp|PlugInUIXpos";
        public static String  MEXP_PLUGIN_UI_YPOS                 = "Export|PlugInGrp|PlugInUIYpos";

        /// <summary>
        /// The export InformationGrp leaves.
        /// </summary>
        public static String  MEXP_BUTTON_WEB_UPDATE              = "Export|InformationGrp|WebUpdateButton";
        public static String  MEXP_PI_VERSION                     = "Export|InformationGrp|PIVersion";

        /// <summary>
        /// The button leaves under the export PlugInGrp; the import tree has no Edit, OK or Cancel
        /// paths.
        /// </summary>
        public static String  MEXP_BUTTON_EDIT                    = "Export|PlugInGrp|EditButton";
        public static String  MEXP_BUTTON_OK                      = "Export|PlugInGrp|OKButton";
        public static String  MEXP_BUTTON_CANCEL                  = "Export|PlugInGrp|CancelButton";

        /// <summary>
        /// The menu leaves, also under the export PlugInGrp.
        /// </summary>
        public static String  MEXP_MENU_EDIT_PRESET               = "Export|PlugInGrp|EditPresetMenu";
        public static String  MEXP_MENU_SAVE_PRESET               = "Export|PlugInGrp|SavePresetMenu";

        /// <summary>
        /// Two more leaves that the export tree files under PlugInGrp.
        /// </summary>
        public static String  MEXP_USETMPFILEPERIPHERAL           = "Export|PlugInGrp|UseTmpFilePeripheral";

        public static String  MEXP_CONSTRUCTIONHISTORY            = "Export|PlugInGrp|ConstructionHistory";

        /// <summary>
        /// The Collada export leaves; each extends MEXP_COLLADA by one segment.
        /// </summary>
        public static String  MEXP_COLLADA_TRIANGULATE            = "Export|AdvOptGrp|Collada|Triangulate";

        public static String  MEXP_COLLADA_SINGLEMATRIX           = "Export|AdvOptGrp|Collada|SingleMatrix";

        public static String  MEXP_COLLADA_FRAME_RATE             = "Export|AdvOptGrp|Collada|FrameRate";

        /// <summary>
        /// The DXF export leaves under Export|AdvOptGrp|Dxf. They share no leaf with the import DXF
        /// group.
        /// </summary>
        public static String  MEXP_DXF_TRIANGULATE                = "Export|AdvOptGrp|Dxf|Triangulate";
        public static String  MEXP_DXF_DEFORMATION                = "Export|AdvOptGrp|Dxf|Deformation";

        /// <summary>
        /// The OBJ export leaves. Unlike Dxf, they go through FileFormat.
        /// </summary>
        public static String  MEXP_OBJ_TRIANGULATE                = "Export|AdvOptGrp|FileFormat|Obj|Triangulate";

        public static String  MEXP_OBJ_DEFORMATION                = "Export|AdvOptGrp|FileFormat|Obj|Deformation";

        /// <summary>
        /// The 3DS export leaves. TexuvbyPoly stands where the import-only Filter and Smoothgroup
        /// would be.
        /// </summary>
        public static String  MEXP_3DS_REFERENCENODE              = "Export|AdvOptGrp|FileFormat|Max_3ds|ReferenceNode";
        public static String  MEXP_3DS_TEXTURE                    = "Export|AdvOptGrp|FileFormat|Max_3ds|Texture";
        public static String  MEXP_3DS_MATERIAL                   = "Export|AdvOptGrp|FileFormat|Max_3ds|Material";
        public static String  MEXP_3DS_ANIMATION                  = "Export|AdvOptGrp|FileFormat|Max_3ds|Animation";
        public static String  MEXP_3DS_MESH                       = "Export|AdvOptGrp|FileFormat|Max_3ds|Mesh";
        public static String  MEXP_3DS_LIGHT                      = "Export|AdvOptGrp|FileFormat|Max_3ds|Light";
        public static String  MEXP_3DS_CAMERA                     = "Export|AdvOptGrp|FileFormat|Max_3ds|Camera";
        public static String  MEXP_3DS_AMBIENT_LIGHT              = "Export|AdvOptGrp|FileFormat|Max_3ds|AmbientLight";
        public static String  MEXP_3DS_RESCALING                  = "Export|AdvOptGrp|FileFormat|Max_3ds|Rescaling";
        public static String  MEXP_3DS_TEXUVBYPOLY                = "Export|AdvOptGrp|FileFormat|Max_3ds|TexuvbyPoly";

        /// <summary>
        /// The export Fbx leaves under Export|AdvOptGrp|Fbx; compare MIMP_FBX_TEMPLATE, whose path
        /// also contains FileFormat.
        /// </summary>
        public static String  MEXP_FBX_TEMPLATE                   = "Export|AdvOptGrp|Fbx|Template";
        public static String  MEXP_FBX_PIVOT                      = "Export|AdvOptGrp|Fbx|Pivot";
        public static String  MEXP_FBX_GLOBAL_SETTINGS            = "Export|AdvOptGrp|Fbx|Global_Settings";
        public static String  MEXP_FBX_CHARACTER                  = "Export|AdvOptGrp|Fbx|Character";
        public static String  MEXP_FBX_CONSTRAINT                 = "Export|AdvOptGrp|Fbx|Constraint";
        public static String  MEXP_FBX_GOBO                       = "Export|AdvOptGrp|Fbx|Gobo";
        public static String  MEXP_FBX_SHAPE                      = "Export|AdvOptGrp|Fbx|Shape";
        public static String  MEXP_FBX_MATERIAL                   = "Export|AdvOptGrp|Fbx|Material";
        public static String  MEXP_FBX_TEXTURE                    = "Export|AdvOptGrp|Fbx|Texture";
        public static String  MEXP_FBX_MODEL                      = "Export|AdvOptGrp|Fbx|Model";
        public static String  MEXP_FBX_ANIMATION                  = "Export|AdvOptGrp|Fbx|Animation";
        /// <summary>
        /// A capitalised leaf; keep its case when comparing or building paths.
        /// </summary>
        public static String  MEXP_FBX_EMBEDDED                   = "Export|AdvOptGrp|Fbx|EMBEDDED";
        public static String  MEXP_FBX_PASSWORD                   = "Export|AdvOptGrp|Fbx|Password";
        public static String  MEXP_FBX_PASSWORD_ENABLE            = "Export|AdvOptGrp|Fbx|Password_Enable";
        /// <summary>
        /// The space inside "COLLAPSE EXTERNALS" is part of the leaf, since only '|' separates
        /// segments.
        /// </summary>
        public static String  MEXP_FBX_COLLAPSE_EXTERNALS         = "Export|AdvOptGrp|Fbx|COLLAPSE EXTERNALS";
        /// <summary>
        /// The compression leaves, found only in the export Fbx group.
        /// </summary>
        public static String  MEXP_FBX_COMPRESS_ARRAYS            = "Export|AdvOptGrp|Fbx|Compress_Arrays";
        public static String  MEXP_FBX_COMPRESS_LEVEL             = "Export|AdvOptGrp|Fbx|Compress_Level";
        public static String  MEXP_FBX_COMPRESS_MINSIZE           = "Export|AdvOptGrp|Fbx|Compress_Minsize";
        /// <summary>
        /// The field name ends in PROPERTIES_SKIP, while the path ends in
        /// Embedded_Skipped_Properties.
        /// </summary>
        public static String  MEXP_FBX_EMBEDDED_PROPERTIES_SKIP   = "Export|AdvOptGrp|Fbx|Embedded_Skipped_Properties";
        public static String  MEXP_FBX_EXPORT_FILE_VERSION        = "Export|AdvOptGrp|Fbx|ExportFileVersion";
        
        /// <summary>
        /// These motion leaf names are shared by the motion-format paths below; some appear only in
        /// import paths and some only in export paths.
        /// </summary>
        public static String  MIOSN_MOTION_START                            = "MotionStart";
        public static String  MIOSN_MOTION_FRAME_COUNT                      = "MotionFrameCount";
        public static String  MIOSN_MOTION_FRAME_RATE                       = "MotionFrameRate";
        public static String  MIOSN_MOTION_ACTOR_PREFIX                     = "MotionActorPrefix";
        public static String  MIOSN_MOTION_RENAME_DUPLICATE_NAMES           = "MotionRenameDuplicateNames";
        public static String  MIOSN_MOTION_EXACT_ZERO_AS_OCCLUDED           = "MotionExactZeroAsOccluded";
        /// <summary>
        /// The stored value shortens the field's POSITION to "Pos".
        /// </summary>
        public static String  MIOSN_MOTION_SET_OCCLUDED_TO_LAST_VALID_POSITION  = "MotionSetOccludedToLastValidPos";
        public static String  MIOSN_MOTION_AS_OPTICAL_SEGMENTS              = "MotionAsOpticalSegments";
        public static String  MIOSN_MOTION_ASF_SCENE_OWNED                  = "MotionASFSceneOwned";
        /// <summary>
        /// The field name repeats MOTION, but the stored value is "MotionFromGlobalPosition".
        /// </summary>
        public static String  MIOSN_MOTION_MOTION_FROM_GLOBAL_POSITION      = "MotionFromGlobalPosition";
        public static String  MIOSN_MOTION_GAPS_AS_VALID_DATA               = "MotionGapsAsValidData";
        public static String  MIOSN_MOTION_C3D_REAL_FORMAT                  = "MotionC3DRealFormat";
        public static String  MIOSN_MOTION_CREATE_REFERENCE_NODE            = "MotionCreateReferenceNode";
        public static String  MIOSN_MOTION_TRANSLATION                      = "MotionTranslation";
        public static String  MIOSN_MOTION_BASE_T_IN_OFFSET                 = "MotionBaseTInOffset";
        public static String  MIOSN_MOTION_BASE_R_IN_PREROTATION            = "MotionBaseRInPrerotation";
        public static String  MIOSN_MOTION_DUMMY_NODES                      = "MotionDummyNodes";
        public static String  MIOSN_MOTION_LIMITS                           = "MotionLimits";
        public static String  MIOSN_MOTION_FRAME_RATE_USED                  = "MotionFrameRateUsed";
        public static String  MIOSN_MOTION_FRAME_RANGE                      = "MotionFrameRange";
        public static String  MIOSN_MOTION_WRITE_DEFAULT_AS_BASE_TR         = "MotionWriteDefaultAsBaseTR";

        /// <summary>
        /// The import Motion_Base leaves, each being MIMP_MOTION_BASE plus one motion segment.
        /// </summary>
        public static String  MIMP_MOB_START                            = "Import|AdvOptGrp|FileFormat|Motion_Base|MotionStart";                             
        public static String  MIMP_MOB_FRAME_COUNT                      = "Import|AdvOptGrp|FileFormat|Motion_Base|MotionFrameCount";                         
        public static String  MIMP_MOB_FRAME_RATE                       = "Import|AdvOptGrp|FileFormat|Motion_Base|MotionFrameRate";                         
        public static String  MIMP_MOB_ACTOR_PREFIX                     = "Import|AdvOptGrp|FileFormat|Motion_Base|MotionActorPrefix";                       
        public static String  MIMP_MOB_RENAME_DUPLICATE_NAMES           = "Import|AdvOptGrp|FileFormat|Motion_Base|MotionRenameDuplicateNames";              
        public static String  MIMP_MOB_EXACT_ZERO_AS_OCCLUDED           = "Import|AdvOptGrp|FileFormat|Motion_Base|MotionExactZeroAsOccluded";               
        public static String  MIMP_MOB_SET_OCCLUDED_TO_LAST_VALID_POSITION  = "Import|AdvOptGrp|FileFormat|Motion_Base|MotionSetOccludedToLastValidPos";       
        public static String  MIMP_MOB_AS_OPTICAL_SEGMENTS              = "Import|AdvOptGrp|FileFormat|Motion_Base|MotionAsOpticalSegments";               
        public static String  MIMP_MOB_ASF_SCENE_OWNED                  = "Import|AdvOptGrp|FileFormat|Motion_Base|MotionASFSceneOwned";                     
        /// <summary>
        /// The Acclaim_AMC import leaves. The ASF block below has the same five leaves under
        /// Acclaim_ASF.
        /// </summary>
        public static String  MIMP_ACCLAIM_AMC_CREATE_REFERENCE_NODE    = "Import|AdvOptGrp|FileFormat|Acclaim_AMC|MotionCreateReferenceNode";                  
        public static String  MIMP_ACCLAIM_AMC_MOTION_BASE_T_IN_OFFSET  = "Import|AdvOptGrp|FileFormat|Acclaim_AMC|MotionBaseTInOffset";                      
        public static String  MIMP_ACCLAIM_AMC_MOTION_BASE_R_IN_PREROTATION  = "Import|AdvOptGrp|FileFormat|Acclaim_AMC|MotionBaseRInPrerotation";           
        public static String  MIMP_ACCLAIM_AMC_DUMMY_NODES              = "Import|AdvOptGrp|FileFormat|Acclaim_AMC|MotionDummyNodes";                       
        public static String  MIMP_ACCLAIM_AMC_MOTION_LIMITS            = "Import|AdvOptGrp|FileFormat|Acclaim_AMC|MotionLimits";                            
        /// <summary>
        /// The Acclaim_ASF import leaves.
        /// </summary>
        public static String  MIMP_ACCLAIM_ASF_CREATE_REFERENCE_NODE    = "Import|AdvOptGrp|FileFormat|Acclaim_ASF|MotionCreateReferenceNode";                  
        public static String  MIMP_ACCLAIM_ASF_MOTION_BASE_T_IN_OFFSET  = "Import|AdvOptGrp|FileFormat|Acclaim_ASF|MotionBaseTInOffset";                      
        public static String  MIMP_ACCLAIM_ASF_MOTION_BASE_R_IN_PREROTATION  = "Import|AdvOptGrp|FileFormat|Acclaim_ASF|MotionBaseRInPrerotation";           
        public static String  MIMP_ACCLAIM_ASF_DUMMY_NODES              = "Import|AdvOptGrp|FileFormat|Acclaim_ASF|MotionDummyNodes";                       
        public static String  MIMP_ACCLAIM_ASF_MOTION_LIMITS            = "Import|AdvOptGrp|FileFormat|Acclaim_ASF|MotionLimits";                            
        /// <summary>
        /// Biovision_BVH has a single import leaf, MotionCreateReferenceNode.
        /// </summary>
        public static String  MIMP_BIOVISION_BVH_CREATE_REFERENCE_NODE  = "Import|AdvOptGrp|FileFormat|Biovision_BVH|MotionCreateReferenceNode";               
        /// <summary>
        /// MotionAnalysis_HTR has three import leaves, which match the first three of the Acclaim
        /// set.
        /// </summary>
        public static String  MIMP_MOTIONANALYSIS_HTR_CREATE_REFERENCE_NODE  = "Import|AdvOptGrp|FileFormat|MotionAnalysis_HTR|MotionCreateReferenceNode";     
        public static String  MIMP_MOTIONANALYSIS_HTR_MOTION_BASE_T_IN_OFFSET  = "Import|AdvOptGrp|FileFormat|MotionAnalysis_HTR|MotionBaseTInOffset";         
        public static String  MIMP_MOTIONANALYSIS_HTR_MOTION_BASE_R_IN_PREROTATION  = "Import|AdvOptGrp|FileFormat|MotionAnalysis_HTR|MotionBaseRInPrerotation";    
        //FBX EXPORTER FileFormat
        public static String  MEXP_MOB_START                            = "Export|AdvOptGrp|FileFormat|Motion_Base|MotionStart";                             
        /// <summary>
        /// FromGlobalPosition, GapsAsValidData and C3DRealFormat appear only in this export
        /// Motion_Base group.
        /// </summary>
        public static String  MEXP_MOB_FRAME_COUNT                      = "Export|AdvOptGrp|FileFormat|Motion_Base|MotionFrameCount";                         
        public static String  MEXP_MOB_FROM_GLOBAL_POSITION             = "Export|AdvOptGrp|FileFormat|Motion_Base|MotionFromGlobalPosition";                  
        public static String  MEXP_MOB_FRAME_RATE                       = "Export|AdvOptGrp|FileFormat|Motion_Base|MotionFrameRate";                         
        public static String  MEXP_MOB_GAPS_AS_VALID_DATA               = "Export|AdvOptGrp|FileFormat|Motion_Base|MotionGapsAsValidData";                   
        public static String  MEXP_MOB_C3D_REAL_FORMAT                  = "Export|AdvOptGrp|FileFormat|Motion_Base|MotionC3DRealFormat";                     
        public static String  MEXP_MOB_ASF_SCENE_OWNED                  = "Export|AdvOptGrp|FileFormat|Motion_Base|MotionASFSceneOwned";                     
        /// <summary>
        /// The Acclaim_AMC export leaves. The ASF block repeats the same four under Acclaim_ASF.
        /// </summary>
        public static String  MEXP_ACCLAIM_AMC_MOTION_TRANSLATION       = "Export|AdvOptGrp|FileFormat|Acclaim_AMC|MotionTranslation";                       
        public static String  MEXP_ACCLAIM_AMC_FRAME_RATE_USED          = "Export|AdvOptGrp|FileFormat|Acclaim_AMC|MotionFrameRateUsed";                     
        public static String  MEXP_ACCLAIM_AMC_FRAME_RANGE              = "Export|AdvOptGrp|FileFormat|Acclaim_AMC|MotionFrameRange";                        
        public static String  MEXP_ACCLAIM_AMC_WRITE_DEFAULT_AS_BASE_TR = "Export|AdvOptGrp|FileFormat|Acclaim_AMC|MotionWriteDefaultAsBaseTR";             
        /// <summary>
        /// The Acclaim_ASF export leaves.
        /// </summary>
        public static String  MEXP_ACCLAIM_ASF_MOTION_TRANSLATION       = "Export|AdvOptGrp|FileFormat|Acclaim_ASF|MotionTranslation";                       
        public static String  MEXP_ACCLAIM_ASF_FRAME_RATE_USED          = "Export|AdvOptGrp|FileFormat|Acclaim_ASF|MotionFrameRateUsed";                     
        public static String  MEXP_ACCLAIM_ASF_FRAME_RANGE              = "Export|AdvOptGrp|FileFormat|Acclaim_ASF|MotionFrameRange";                        
        public static String  MEXP_ACCLAIM_ASF_WRITE_DEFAULT_AS_BASE_TR = "Export|AdvOptGrp|FileFormat|Acclaim_ASF|MotionWriteDefaultAsBaseTR";             
        /// <summary>
        /// Biovision_BVH has a single export leaf, MotionTranslation.
        /// </summary>
        public static String  MEXP_BIOVISION_BVH_MOTION_TRANSLATION     = "Export|AdvOptGrp|FileFormat|Biovision_BVH|MotionTranslation";                     
                                                                                                                                                   
    }
}
