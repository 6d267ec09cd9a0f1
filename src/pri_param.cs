/*
 * Plain data holder for date, rvc and number range bounds, plus an integer isOk field.
 */
using System;
using System.Windows.Forms;
namespace cry_manage
{
    public class pri_param
    {
        public DateTime date_from;
        public DateTime date_to;
        public int rvc_from;
        public int rvc_to = 9999;
        public int number_from;
        public int number_to = 999999;
        public int isOk;
    }
}
