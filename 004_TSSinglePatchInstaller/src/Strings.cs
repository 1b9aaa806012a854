/*
 * Holds every piece of user-facing installer text as a public static string field, initialized
 * with English. LoadStrings overwrites the fields in place when it is given a Windows LCID that
 * has a case. Because the fields are shared mutable state, LoadStrings has to run before the text
 * is read, and its choice lasts until it is called again. Most entries contain the
 * composite-format items {0} and {1}, so they are meant to be filled through string.Format with
 * positional arguments.
 */
namespace TSSinglePatchInstaller
{
    /// <summary>
    /// The class has no instance state. Every value lives in the static fields declared below the
    /// method.
    /// </summary>
    public static class Strings
    {
        
        /// <summary>
        /// Loads the string resources based on the LCID
        /// </summary>
        /// <param name="LCID"></param>
        public static void LoadStrings(int LCID)
        {
            // Each case assigns all 18 fields. An LCID with no case, such as 1033 for US English,
            // changes nothing. The fields then keep their English initializers, or whatever an
            // earlier call loaded, so switching back to English after a translation is not
            // possible through this method.
            switch(LCID)
            {
                // The format items are positional, not ordered by reading direction. In
                // right-to-left text, {1} can appear before {0} and still receives the second
                // argument.
                case (1025): //Arabic
                    ActiveVersion = "يمكن تطبيق هذا التحديث على إصدارات {0} من QuadaRo. الرجاء تنشيط الإصدار {1} أولاً، وإنهاء QuadaRo، وتشغيل هذا التحديث مرة أخرى.";
                    ApplyUpdate = "تطبيق التحديث";
                    Close = "إغلاق";
                    ErrorApplyingUpdate = "الخطأ: حدثت مشكلة أثناء محاولة تطبيق تحديث QuadaRo {0}. تعذر تطبيق التحديث. تم إنشاء ملف سجل باسم {1} وتم حفظه على سطح المكتب لديك. \u00A0الرجاء عدم حذف ملف السجل في هذا الوقت لأنه ربما يحتوي على معلومات مهمة خاصة بالتحقيق في هذه المشكلة.";
                    Finish = "إنهاء";
                    // This LogFileName pattern is the same text as the English default. The other
                    // translated cases put localized words around the two items.
                    LogFileName = "QuadaRo {0} Update {1}.log";
                    LoggingIsOff = "تم إيقاف تشغيل عملية تسجيل التحديث";
                    LoggingIsOn = "تم تشغيل عملية تسجيل التحديث";
                    // Takes only {0}, matching the English default for this field.
                    MissingBuildNumInFile = "Mسلسلة BuildNum مفقودة في {0} - لا يمكن متابعة التثبيت.";
                    MissingINIFile = "{0} مفقود - لا يمكن متابعة التثبيت.";
                    PlatformRunning = "يبدو أنه يجري تشغيل QuadaRo. الرجاء إنهاء البرنامج قبل محاولة تطبيق التحديث.";
                    RebootNeeded = "يلزم إعادة تمهيد Windows لإنهاء تطبيق التحديث. الرجاء حفظ ما تقوم به من عمل، وإغلاق جميع التطبيقات، وإعادة تشغيل الكمبيوتر.";
                    RebootNeededTitle = "يلزم إعادة التمهيد";
                    // Here {1} comes before {0} in the text. string.Format still fills {0} from
                    // the first argument and {1} from the second.
                    StartMessage = "أنت على وشك تطبيق التحديث {1} على QuadaRo {0}. يُوصى بشدة بأن تقوم بإنهاء جميع البرامج قبل تشغيل هذا التحديث. وبالإضافة إلى ذلك، يُرجى التأكد من عدم تشغيل QuadaRo إلى حين اكتمال تطبيق هذا التحديث.";
                    // Only {1} appears in this text. string.Format ignores arguments that have no
                    // item, so a call that passes two values still succeeds and simply drops the
                    // first.
                    Successfull = "تم تطبيق مرشح إصدار التحديث الخاص بنظام QuadaRo الأساسي بنجاح. \u00A0تم تحديث نظام QuadaRo الأساسي لديك إلى تحديث QuadaRo '{1}'";
                    UpdateCanceled = "تم إلغاء عملية تطبيق التحديث.";
                    UpdateReleaseCandidate = "{0}تحديث إصدار {1} مرشح \r\n";  //doesn't contain an RTF escape char, because it gets dumped with the other string properties into the RTF box and we don't want escape chars included in it.
                    // Unlike the East Asian cases that follow, this text has no line breaks, so it
                    // is one paragraph when shown.
                    WaitMsg = "يجري تطبيق {0} لتحديث QuadaRo حاليًا. ستستغرق هذه العملية عدة دقائق حتى تكتمل. الرجاء عدم تشغيل QuadaRo، أو إيقاف التشغيل، أو إعادة تشغيل الكمبيوتر إلى حين اكتمال عملية التطبيق. ملاحظة: كجزء من تطبيق هذا التحديث، يجري حفظ ملف السجل {1} على سطح المكتب لديك. في حالة حدوث خطأ أثناء تطبيق هذا التحديث، يمكن استخدام المعلومات الموجودة في هذا السجل لتشخيص المشكلة. عند اكتمال هذا التحديث بنجاح، يمكن حذف ملف السجل.";
                    break;
                // This case, the Korean case and the Simplified Chinese case embed \n\n in
                // StartMessage and WaitMsg. That puts the note about the log file on its own
                // paragraph, where the English defaults have none.
                case (1028): //Chinese (Traditional) - Taiwan
                    //Main Installer Dialog
                    ActiveVersion = "此次更新僅適用於 QuadaRo 的 {0} 版本。 請先啟動 {1} 版本、結束 QuadaRo，然後再次執行更新。";
                    ApplyUpdate = "套用更新";
                    Close = "關閉";
                    ErrorApplyingUpdate = "嘗試套用更新至 QuadaRo {0} 時，發生問題。  已取消套用此更新。  不可刪除已儲存於 Windows 桌面的記錄檔 '{1}'，因為檔案內可能包含 QuadaRo Client Services 調查此問題所需的重要資訊。";
                    Finish = "完成";
                    LogFileName = "QuadaRo {0} 更新 {1}.log";
                    LoggingIsOff = "已關閉更新記錄";
                    LoggingIsOn = "已開啟更新記錄";
                    MissingBuildNumInFile = "遺失 {0} 內的 'BuildNum' 字串 - 無法繼續安裝。";
                    MissingINIFile = "遺失 {0} - 無法繼續安裝。";
                    PlatformRunning = "QuadaRo 似乎已在執行。  請在嘗試套用更新之前，結束此程式。";
                    RebootNeeded = "Windows 需要重新開機，才可完成更新套用工作。  請儲存您的工作、關閉所有應用程式，然後重新啟動電腦。";
                    RebootNeededTitle = "需要重新開機";
                    // The \n\n inserts a blank line before the note. {1} is the log file name
                    // inside quotes.
                    StartMessage = "您將套用更新至 {0}。  請在繼續更新之前，確定 QuadaRo 目前並未執行，且結束所有其他程式。\n\n附註： 套用此更新時，記錄檔 '{1}' 將儲存於 Windows 桌面。 若在套用此更新時出現錯誤，此記錄內的資訊可由 QuadaRo Client Services 用於診斷問題。 成功完成此更新後，可刪除此記錄檔。";
                    Successfull = "已成功套用 QuadaRo {0} 的更新。  已可安全地刪除儲存於 Windows 桌面的檔案 '{1}'。";
                    UpdateCanceled = "已取消套用更新。";
                    UpdateReleaseCandidate = "QuadaRo {0} 更新 {1}\r\n";   //doesn't contain an RTF escape char, because it gets dumped with the other string properties into the RTF box and we don't want escape chars included in it.
                    WaitMsg = "目前正在套用 QuadaRo {0} 的更新。  此程序將需要數分鐘的時間完成。  完成套用程序之前，請勿嘗試執行 QuadaRo、關閉或重新啟動電腦。\n\n附註： 套用此更新時，記錄檔 '{1}' 將儲存於 Windows 桌面。 若在套用此更新時出現錯誤，此記錄內的資訊可由 QuadaRo Client Services 用於診斷問題。 成功完成此更新後，可刪除此記錄檔。";

                    break;
                // The Japanese text uses no \n in StartMessage or WaitMsg. The note runs on in the
                // same paragraph, as in the English defaults.
                case (1041): //Japanese
                    ActiveVersion = "このアップデートはトレードステーションバージョン{0}に適用可能です。はじめにバージョン{1}を有効化し、トレードステーションを終了後このアップデートをもう一度実行してください。";
                    ApplyUpdate = "アップデートする";
                    Close = "終了";
                    ErrorApplyingUpdate = "トレードステーション{0}へのアップデート中に問題が発生し、アップデートが中止されました。デスクトップにログファイル{1}が保存されています。調査に役に立つ情報が含まれていますので、ファイルを削除しないてください。";
                    Finish = "完了";
                    // There are no spaces between the format items and the surrounding text. The
                    // filled-in values run directly against the neighbouring characters.
                    LogFileName = "トレードステーション{0}アップデート{1}.log";
                    LoggingIsOff = "アップデートログ無効";
                    LoggingIsOn = "アップデートログ有効";
                    MissingBuildNumInFile = "{0}内に「BuildNum」が見つからないため、インストールを続行できません。";
                    MissingINIFile = "{0}が見つからないためインストールを続行できません。";
                    PlatformRunning = "トレードステーションが起動中です。プログラムを終了後もう一度アップデートをお試しください。";
                    RebootNeeded = "アップデートを適用するためにウインドウズの再起動が必要です。作業中のプログラムを保存、終了のうえ、コンピュータを再起動してください。";
                    RebootNeededTitle = "再起動が必要です。";
                    StartMessage = "トレードステーション{0}のアップデートを適用しようとしています。このアップデートを適用する前に、トレードステーションが起動していないことを確認し、全てのプログラムを終了してください。注：アップデート中に、{1}というログファイルがデスクトップに保存されます。ログファイルはアップデート中にエラーが発生した場合にお客様サポートが調査するために利用されます。アップデートが終了後、ログファイルは削除が可能です。";
                    Successfull = "トレードステーション{0}のアップデートが完了しました。デスクトップに保存された{1}は削除いただけます。";
                    UpdateCanceled = "アップデートの適用が中止されました。";
                    UpdateReleaseCandidate = "トレードステーション{0}アップデート{1}\r\n";  //doesn't contain an RTF escape char, because it gets dumped with the other string properties into the RTF box and we don't want escape chars included in it.
                    WaitMsg = "トレードステーション{0}のアップデートが適用されています。プロセスの完了に数分間必要です。プロセスが完了されるまで、トレードステーションを起動、終了、またはコンピュータの再起動を行わないでください。注：アップデート中に、{1}というログファイルがデスクトップに保存されます。ログファイルはアップデート中にエラーが発生した場合にお客様サポートが調査するために利用されます。アップデートが終了後、ログファイルは削除が可能です。";
                    break;
                case (1042): //Korean
                    ActiveVersion = "업데이트는 QuadaRo의 {0} 버전에만 적용할 수 있습니다. 우선 {1} 버전을 활성화하고 QuadaRo을 종료한 다음 업데이트를 다시 실행하십시오.";
                    ApplyUpdate = "업데이트 적용";
                    Close = "닫기";
                    ErrorApplyingUpdate = "QuadaRo {0}에 업데이트를 적용하려는 중 문제가 발생했습니다.  업데이트 적용이 취소되었습니다.  QuadaRo 클라이언트 서비스에서 이 문제를 조사하기 위해 필요한 중요 정보가 포함되어 있을 수 있으므로 Windows desktop에 저장된 로그 파일 '{1}'은(는) 삭제하지 않아야 합니다.";
                    Finish = "완료";
                    LogFileName = "QuadaRo {0} 업데이트 {1}.log";
                    LoggingIsOff = "업데이트 기록이 해제되었습니다.";
                    LoggingIsOn = "업데이트 기록이 설정되었습니다.";
                    MissingBuildNumInFile = "{0}에 'BuildNum' 문자열이 없음\u00A0- 설치를 계속할 수 없습니다.";
                    MissingINIFile = "{0} 없음\u00A0- 설치를 계속할 수 없습니다.";
                    PlatformRunning = "QuadaRo이 실행 중일 수 있습니다.  업데이트를 적용하기 전에 프로그램을 종료하십시오.";
                    RebootNeeded = "업데이트 적용을 마치려면 Windows를 재부팅해야 합니다.  작업을 저장하고 모든 어플리케이션을 닫은 다음 컴퓨터를 재시작하십시오.";
                    RebootNeededTitle = "재부팅해야 합니다";
                    StartMessage = "QuadaRo {0}에 업데이트를 적용하려고 합니다.  업데이트를 계속 진행하기 전에 QuadaRo이 실행 중이 아니고 다른 모든 프로그램을 종료했는지 확인하십시오.\n\n참고: 업데이트를 적용하는 과정에서 로그 파일\u00A0'{1}'이(가) Windows desktop에 저장됩니다. 업데이트를 적용하는 과정에서 오류가 발생하는 경우, 로그 정보를 이용하여 QuadaRo 클라이언트 서비스가 문제를 진단할 수 있습니다. 업데이트가 성공적으로 완료되면 로그 파일을 삭제할 수 있습니다.";
                    // The no-break space before '{1}' keeps the quoted file name attached to the
                    // word before it when the text wraps.
                    Successfull = "QuadaRo {0} 업데이트가 성공적으로 적용되었습니다.  Windows desktop에 저장된\u00A0'{1}' 파일을 삭제해도 됩니다.";
                    UpdateCanceled = "업데이트 적용이 취소되었습니다.";
                    UpdateReleaseCandidate = "QuadaRo {0} 업데이트 {1}\r\n";  //doesn't contain an RTF escape char, because it gets dumped with the other string properties into the RTF box and we don't want escape chars included in it.
                    WaitMsg = "현재 QuadaRo {0} 업데이트를 적용 중입니다.  프로세스를 완료하려면 몇 분이 소요됩니다.  적용 프로세스가 완료될 때까지 QuadaRo을 실행하거나 컴퓨터를 종료 또는 재시작하지 마십시오.\n\n참고: 업데이트를 적용하는 과정에서 로그 파일\u00A0'{1}'이(가) Windows desktop에 저장됩니다. 업데이트를 적용하는 과정에서 오류가 발생하는 경우, 로그 정보를 이용하여 QuadaRo 클라이언트 서비스가 문제를 진단할 수 있습니다. 업데이트가 성공적으로 완료되면 로그 파일을 삭제할 수 있습니다.";
                    break;
                // This block follows the same layout as the Traditional Chinese block: \n\n before
                // the note, and {0} and {1} in the same order as English.
                case (2052): //Chinese (Simp) - PRC
                    //Main Installer Dialog
                    ActiveVersion = "此更新只能应用于 QuadaRo 的 {0} 版本。 请首先激活 {1} 版本，退出 QuadaRo，然后重新运行此更新。";
                    ApplyUpdate = "应用更新";
                    Close = "关闭";
                    ErrorApplyingUpdate = "尝试将更新应用到 QuadaRo {0} 时出现问题。  已删除此更新的应用。  不得删除保存到 Windows 桌面的日志文件 '{1}'，因为其中可能包含 QuadaRo 客户服务部门调查上述问题所需的重要信息。";
                    Finish = "完成";
                    LogFileName = "QuadaRo {0} 更新 {1}.log";
                    LoggingIsOff = "更新日志功能已关闭";
                    LoggingIsOn = "更新日志功能已打开";
                    MissingBuildNumInFile = "{0} 中缺少字符串 'BuildNum' - 安装无法进行。";
                    MissingINIFile = "缺少 {0} - 安装无法进行。";
                    PlatformRunning = "QuadaRo 似乎正在运行。  请退出该程序，然后尝试应用更新。";
                    RebootNeeded = "需要重启 Windows 才能完成更新的应用。  请保存您的工作，关闭所有应用程序，然后重新启动计算机。";
                    RebootNeededTitle = "需要重启";
                    StartMessage = "您要将更新应用到 QuadaRo {0}。  请确保 QuadaRo 没有运行并退出其他所有程序，然后进行此更新。\n\n注意： 作为此更新应用的一部分，日志文件 '{1}' 将保存到您的 Windows 桌面。 如果应用此更新的过程中出现错误，QuadaRo 客户服务部门将使用此日志中的信息对问题进行诊断。 成功完成此更新后，可以删除该日志文件。";
                    Successfull = "已成功应用 QuadaRo {0} 的更新。  可以安全删除保存到 Windows 桌面的文件 '{1}'。";
                    UpdateCanceled = "已删除此更新的应用。";
                    UpdateReleaseCandidate = "QuadaRo {0} 更新 {1}\r\n";  //doesn't contain an RTF escape char, because it gets dumped with the other string properties into the RTF box and we don't want escape chars included in it.
                    WaitMsg = "当前正在应用 QuadaRo {0} 的更新。  完成该过程可能需要几分钟。  该应用过程完成之前，请不要尝试运行 QuadaRo、关闭或重新启动计算机。\n\n注意： 作为此更新应用的一部分，日志文件 '{1}' 将保存到您的 Windows 桌面。 如果应用此更新的过程中出现错误，QuadaRo 客户服务部门将使用此日志中的信息对问题进行诊断。 成功完成此更新后，可以删除该日志文件。";
                    break;
            }
        }
        #region Strings Public Properties Declaration

        /// <summary>
        /// Field initializers run once, when the class is first used. These English values are what
        /// readers see until LoadStrings reaches a translated case.
        /// </summary>
        public static string ActiveVersion = "This update can only be applied to {0} versions of QuadaRo. Please activate a {1} version first, exit QuadaRo, and run this update again.";

        public static string ApplyUpdate = "Apply Update";

        public static string Close = "Close";

        /// <summary>
        /// Any literal brace added to this or another formatted text has to be doubled ({{ or }}).
        /// A single brace makes string.Format throw FormatException.
        /// </summary>
        public static string ErrorApplyingUpdate = "A problem occurred while attempting to apply the update to QuadaRo {0}.  The application of this update has been canceled.  The log file '{1}' that has been saved to your Windows desktop should NOT be deleted as it may contain important information for the investigation of this issue by QuadaRo Client Services.";

        public static string Finish = "Finish";

        /// <summary>
        /// For example, with {0}="9.04" and {1}="1048", this pattern formats to a name ending in "
        /// 9.04 Update 1048.log".
        /// </summary>
        public static string LogFileName = "QuadaRo {0} Update {1}.log";

        public static string LoggingIsOff = "Update logging has been turned OFF";

        public static string LoggingIsOn = "Update logging has been turned ON";

        /// <summary>
        /// Takes one argument, {0}. Passing more is harmless because string.Format ignores extra
        /// arguments.
        /// </summary>
        public static string MissingBuildNumInFile = "Missing 'BuildNum' string in {0} - installation cannot proceed.";

        /// <summary>
        /// {0} stands alone at the start, so the filled-in value begins the message.
        /// </summary>
        public static string MissingINIFile = "Missing {0} - installation cannot proceed.";

        public static string PlatformRunning = "QuadaRo appears to be running.  Please exit the program before attempting to apply the update.";

        /// <summary>
        /// Contains no format items, so it can be shown without going through string.Format.
        /// </summary>
        public static string RebootNeeded = "Windows needs to reboot in order to finish applying your update.  Please save your work, close all applications, and restart your computer.";

        public static string RebootNeededTitle = "Reboot Needed";

        /// <summary>
        /// Unlike several translations, the English text has no line breaks. The note follows in
        /// the same paragraph.
        /// </summary>
        public static string StartMessage = "You are about to apply an update to QuadaRo {0}.  Please be sure that QuadaRo is not running and that you exit all other programs before proceeding with this update.  Note: As part of the application of this update, the log file '{1}' will be saved to your Windows desktop. In the event that an error occurs during the application of this update, the information in this log can be used by QuadaRo Client Services to diagnose the issue. Upon successful completion of this update, the log file can be deleted.";

        /// <summary>
        /// The field name is spelled Successfull, and the LoadStrings cases assign to that same
        /// name.
        /// </summary>
        public static string Successfull = "The update to QuadaRo {0} has been successfully applied.  The file '{1}' that has been saved to your Windows desktop can be safely deleted.";

        public static string UpdateCanceled = "Application of the update has been canceled.";

        /// <summary>
        /// The trailing \r\n ends the line, so any text appended after it starts on a new line.
        /// </summary>
        public static string UpdateReleaseCandidate = "QuadaRo {0} Update {1}\r\n"; //doesn't contain an RTF escape char, because it gets dumped with the other string properties into the RTF box and we don't want escape chars included in it.

        /// <summary>
        /// Takes {0} and {1} in the same order as StartMessage, so the same pair of values fits
        /// both.
        /// </summary>
        public static string WaitMsg = "The update to QuadaRo {0} is currently being applied.  This process will take several minutes to complete.  Please do not attempt to run QuadaRo, shut down, or restart your computer until the application process is complete.  Note: As part of the application of this update, the log file '{1}' will be saved to your Windows desktop. In the event that an error occurs during the application of this update, the information in this log can be used by QuadaRo Client Services to diagnose the issue. Upon successful completion of this update, the log file can be deleted.";
        #endregion
    }
}
