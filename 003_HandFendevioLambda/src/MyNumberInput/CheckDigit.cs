namespace Hand.Fendevio.Lambda.MyNumberInput
{
    /// <summary>
    /// 法人番号（13桁、先頭がチェックデジット）・個人番号（12桁、末尾がチェックデジット）の検査
    /// </summary>
    public static class CheckDigit
    {
        public enum CheckNumResult
        {
            /// <summary>正しい番号</summary>
            Accept,
            /// <summary>桁数が違う、または数字以外がある</summary>
            FormatError,
            /// <summary>チェックデジットが合わない</summary>
            CheckDigitError,
        }

        /// <summary>
        /// 番号 number_ を検査する。isHojin_ が true なら法人番号、false なら個人番号。
        /// checkDigit_ には番号の本体から計算したチェックデジットが入る（桁数・文字が誤りなら -1）
        /// </summary>
        public static CheckNumResult CheckNumber(string number_, bool isHojin_, ref int checkDigit_)
        {
            checkDigit_ = -1;
            int length = isHojin_ ? 13 : 12;
            if (number_ == null || number_.Length != length)
            {
                return CheckNumResult.FormatError;
            }
            foreach (char c in number_)
            {
                if (c < '0' || c > '9')
                {
                    return CheckNumResult.FormatError;
                }
            }

            int sum = 0;
            if (isHojin_)
            {
                // 法人番号：基礎番号（2～13桁目）の下の桁から n 桁目に、n が奇数なら 1、偶数なら 2 を掛けて足す。
                // チェックデジット = 9 - (和 mod 9)
                for (int n = 1; n <= 12; n++)
                {
                    sum += (number_[13 - n] - '0') * (n % 2 == 1 ? 1 : 2);
                }
                checkDigit_ = 9 - sum % 9;
                return number_[0] - '0' == checkDigit_ ? CheckNumResult.Accept : CheckNumResult.CheckDigitError;
            }

            // 個人番号：基礎番号（1～11桁目）の下の桁から n 桁目に、n が 1～6 なら n + 1、7～11 なら n - 5 を掛けて足す。
            // 和 mod 11 が 0・1 ならチェックデジットは 0、それ以外は 11 - (和 mod 11)
            for (int n = 1; n <= 11; n++)
            {
                sum += (number_[11 - n] - '0') * (n <= 6 ? n + 1 : n - 5);
            }
            int remainder = sum % 11;
            checkDigit_ = remainder <= 1 ? 0 : 11 - remainder;
            return number_[11] - '0' == checkDigit_ ? CheckNumResult.Accept : CheckNumResult.CheckDigitError;
        }
    }
}
