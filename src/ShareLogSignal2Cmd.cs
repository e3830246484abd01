/*
 * Declares four signals: three take no arguments, and the preview done signal carries a string.
 */
using lantalix.strange.home.article;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ShareLogSignal2Cmd : Signal { }
    public class ShareLogSignal2UI : Signal { }

    public class ArticlePreviewSignal4Cmd : Signal { }

    public class PreviewDoneSignal : Signal<string> { }
}
