/*
 * Collects named int constants for character face parts, grouped under region headings from head
 * down to lower lip, most followed by a label in a trailing comment. The class holds no state or
 * logic: callers read the constants directly, and every value in it is distinct, so no two parts
 * share a number.
 */
namespace SDK.Client.Utils
{
    /// <summary>
    /// Because these are public const fields, their values are compiled into any referencing
    /// assembly, so changing one here takes effect only after those callers are rebuilt.
    /// </summary>
    public static class CharacterFacePart
    {
        // HEAD
        public const int HeadWidth = 34006; // BKT_Rdr_Head_Width
        // EYEBROW
        public const int EyebrowHeight = 13059; // BKT_Rdr_Eyebrow_Height
        public const int EyebrowWidth = 12281; // BKT_Rdr_Eyebrow_Width
        public const int EyebrowDepth = 19153; // BKT_Rdr_Eyebrow_Depth
        // EARS
        public const int EarsWidth = 49231; // BKT_Rdr_Ears_Width
        public const int EarsAngle = 46798; // BKT_Rdr_Ears_Angle
        public const int EarsHeight = 10308; // BKT_Rdr_Ears_Height
        public const int EarsLobeSize = 60720; // BKT_Rdr_Ears_Lobe_size

        // CHEEKBONES
        public const int CheeckBonesHeight = 27147; // BKT_Rdr_CheekBones_Height
        public const int CheeckBonesWidth = 43983; // BKT_Rdr_CheekBones_Width
        public const int CheeckBonesDepth = 13709; // BKT_Rdr_CheekBones_Depth
        // JAW
        public const int JawHeight = 36106; // BKT_Rdr_Jaw_Height
        public const int JawWidth = 60334; // BKT_Rdr_Jaw_Width
        public const int JawDepth = 7670; // BKT_Rdr_Jaw_Depth
        public const int ChinHeight = 15375; // BKT_Rdr_Chin_Height
        public const int ChinWidth = 50098; // BKT_Rdr_Chin_Width
        public const int ChinDepth = 58147; // BKT_Rdr_Chin_Depth
        // EYES
        public const int EyeLidHeight = 35627;
        public const int EyeLidWidth = 7019; // BKT_Rdr_Eyelid_Width
        public const int EyesDepth = 60996; // BKT_Rdr_Eyes_Depth
        public const int EyesAngle = 53862; // BKT_Rdr_Eyes_Angle
        public const int EyesDistance = 42318; // BKT_Rdr_Eyes_Distance
        public const int EyesHeight = 56827; // BKT_Rdr_Eyes_Height
        // NOSE
        public const int NoseWidth = 28287; // BKT_Rdr_Nose_Width
        /// <summary>
        /// From here through the upper lip group, several trailing labels name a different feature
        /// than the constant does; for example NoseSize carries a nostril width label, so match by
        /// value rather than by name when cross-referencing.
        /// </summary>
        public const int NoseSize = 13425; // BKT_Rdr_Nostril_Width
        public const int NoseHeight = 1013; // BKT_Rdr_Nose_Height
        public const int NoseAngle = 13489; // BKT_Rdr_BridgeAngle
        public const int NoseCurvature = 61782; // BKT_Rdr_NoseTip_Angle
        public const int NoStrilsDistance = 22046; // BKT_Rdr_Bridge_Depth
        // MOUTH
        public const int MouthWidth = 61541; // BKT_Rdr_Mouth_Width
        public const int MouthDepth = 43625; // BKT_Rdr_Mouth_Depth
        /// <summary>
        /// MouthXPos and MouthYPos are labelled as a right mouth corner control and a lips-together
        /// control, not as plain axes.
        /// </summary>
        public const int MouthXPos = 31427; // BKT_Rdr_Mouth_Corner_Up/Down_R
        public const int MouthYPos = 16653; // BKT_Rdr_LipsTogether_UpLow
        // UPPER LIP
        public const int UpperLipHeight = 6656; // BKT_Rdr_Lips_Thickness
        public const int UpperLipWidth = 37313; // BKT_Rdr_Lips_Width
        public const int UpperLipDepth = 50037; // BKT_Rdr_Lips_Depth
        // LOWER LIP
        public const int LowerLipHeight = 47949; // BKT_Rdr_Lower_Lip_Height
        /// <summary>
        /// Unlike the upper lip group, these labels name the lower lip explicitly.
        /// </summary>
        public const int LowerLipWidth = 45232; // BKT_Rdr_Lower_Lip_Width
        public const int LowerLipDepth = 23830; // BKT_Rdr_Lower_Lip_Depth
    }
}
