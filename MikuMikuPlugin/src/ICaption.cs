/*
 * Declares the caption collection and the caption contract that Caption implements. The collection
 * adds the concrete Caption, removes by index and returns lists of Caption, while enumeration and
 * the indexer expose ICaption. ReplaceAllCaptions swaps in a whole list, and ICaption carries
 * every Caption property except Index.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace MikuMikuPlugin
{
    public interface CaptionCollection : IEnumerable<ICaption >
    {
        /// <summary>
        /// キャプションを追加する
        /// </summary>
        /// <param name="caption"></param>
        int AddCaption(Caption caption);

        /// <summary>
        /// キャプションの数
        /// </summary>
        int Count { get; }

        List<Caption> GetCaptions();
        new IEnumerator<ICaption> GetEnumerator();
        void RemoveCaption(int index);
        /// <summary>
        /// 指定した番号のキャプションを取得する
        /// </summary>
        ICaption this[int index] { get; }

        /// <summary>
        /// 選択されているキャプションのみ取得する
        /// </summary>
        /// <returns></returns>
        List<Caption> GetSelectedCaptions();

        void ReplaceAllCaptions(List<Caption> captionlist);
    }

    public interface ICaption
    {
        /// <summary>
        /// Times are counted in frames as double, so they may be fractional. Caption derives a new
        /// caption's duration from its text length.
        /// </summary>
        double StartFrame { get; set; }
        double DurationFrame { get; set; }
        double FadeInFrame { get; set; }
        double FadeOutFrame { get; set; }
        DxMath.Vector3 Location { get; set; }
        FontFamily FontFamily { get; set; }
        FontStyle FontStyle { get; set; }
        float FontSize { get; set; }
        bool DrawShadow { get; set; }
        float ShadowDistance { get; set; }
        float Alpha { get; set; }
        float LineSpace { get; set; }
        float LetterSpace { get; set; }
        Color TextColor { get; set; }
        bool DrawTextBorder { get; set; }
        float TextBorderWeight { get; set; }
        Color TextBorderColor { get; set; }
        float Rotate { get; set; }
        HorizontalAlignment HorizontalAlignment { get; set; }
        string Text { get; set; }
    }

}
