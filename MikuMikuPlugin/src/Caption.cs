/*
 * Describes one text caption: when it shows and fades, where and how its text is drawn, and the
 * text itself. Both constructors store the text first and then call SetDefaultValues. That method
 * fills every other property except Index and derives the display duration from the text length.
 * The font falls back to Arial when the configured default family cannot be created.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MikuMikuPlugin
{
    /// <summary>
    /// キャプションを扱うクラス
    /// </summary>
    public class Caption : ICaption
    {
        #region Properties

        /// <summary>
        /// Index is not part of ICaption, and the public constructor leaves it at 0.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 開始フレーム
        /// </summary>
        public double StartFrame
        {
            get;set;
        }

        /// <summary>
        /// 持続フレーム
        /// </summary>
        public double DurationFrame
        {
            get;set;
        }

        /// <summary>
        /// フェードインフレーム
        /// </summary>
        public double FadeInFrame
        {
            get;set;
        }

        /// <summary>
        /// フェードアウトフレーム
        /// </summary>
        public double FadeOutFrame
        {
            get;set;
        }

        /// <summary>
        /// テキストの座標
        /// </summary>
        public DxMath.Vector3 Location
        {
            get;
            set;
        }

        public FontFamily FontFamily
        {
            get;
            set;
        }

        public FontStyle FontStyle
        {
            get;
            set;
        }

        public float FontSize
        {
            get;
            set;
        }
        public bool DrawShadow
        {
            get;
            set;
        }
        public float ShadowDistance
        {
            get;set;
        }

        /// <summary>
        /// テキストの透過度
        /// </summary>
        public float Alpha
        {
            get;
            set;
        }

        /// <summary>
        /// 行送り
        /// </summary>
        public float LineSpace
        {
            get;
            set;
        }

        /// <summary>
        /// 一文字ごとの距離
        /// </summary>
        public float LetterSpace
        {
            get;
            set;
        }
        public Color TextColor { get; set; }
        public bool DrawTextBorder { get; set; }
        public float TextBorderWeight { get; set; }
        public Color TextBorderColor { get; set; }
        public float Rotate { get; set; }
        public HorizontalAlignment HorizontalAlignment { get; set; }

        /// <summary>
        /// テキスト
        /// </summary>
        public string Text
        {
            get;set;
        }
        #endregion

        #region Constructor

        /// <summary>
        /// プラグインが利用できない
        /// </summary>
        /// <param name="id"></param>
        /// <param name="text"></param>
        internal Caption(int id, string text)
        {
            Index = id;
            // Text is assigned before SetDefaultValues because the default duration is computed
            // from its length.
            Text = text;
            SetDefaultValues();
        }

        /// <summary>
        /// Text must not be null, because SetDefaultValues reads Text.Length and would throw a
        /// NullReferenceException.
        /// </summary>
        public Caption(string text)
        {
            Text = text;
            SetDefaultValues();
        }
        #endregion

        /// <summary>
        /// 値を初期化する
        /// </summary>
        protected void SetDefaultValues()
        {
            // This method is protected so a subclass can reset a caption. Calling it again
            // overwrites every timing and style property but keeps Index and Text.
            StartFrame = 0.0;
            // Duration grows with text length. A five-character text gives (5 * 0.9 + 1.5) * 30,
            // about 180 frames, and an empty text gives 45.
            DurationFrame = (Text.Length * 0.9f + 1.5f) * 30f;
            Location = new DxMath.Vector3(0, 0, 0);
            FadeInFrame = 0.0;
            FadeOutFrame = 0.0;
            // The FontFamily constructor throws ArgumentException when the named family is not
            // installed. So the resource default is tried first and Arial is used otherwise; other
            // exception types are not caught here.
            try
            {
                FontFamily = new FontFamily(Properties.Resources.DefaultCaptionFont);
            }
            catch(ArgumentException)
            {
                FontFamily = new FontFamily("Arial");
            }
            FontStyle = FontStyle.Regular;
            // By default the text is regular, size 20, black, centred and fully opaque, with
            // shadow and border switched off. Their distance, weight and colour are preset for
            // when those flags are turned on.
            FontSize = 20;
            DrawShadow = false;
            ShadowDistance = 5;
            Alpha = 1.0f;
            LineSpace = 0.0f;
            LetterSpace = 0.0f;
            TextColor = Color.Black;
            DrawTextBorder = false;
            TextBorderWeight = 1;
            TextBorderColor = Color.White;
            Rotate = 0.0f;
            HorizontalAlignment = HorizontalAlignment.Center;
        }
    }
}
