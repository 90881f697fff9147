// Page scripts of the customer pages (Pages/Moshtrian and settings/Customers).

const customer = {
    nameid: 'شناسه',
    Group_shakhas: 'گروه شاخص',
    Title: 'عنوان',
    NameFamily: 'نام و نام خانوادگی',
    NoeUser: select('نوع کاربر', 'user_types', 'Title_NoeUser'),
    Ostan: select('استان', 'provinces', 'dropdown_Ostan'),
    Shahr: select('شهر', 'cities', 'Title_Shahr'),
    CodeMoshtari: 'کد مشتری',
    NameSharkat_forooshgah: 'نام شرکت/فروشگاه',
    NameUser: 'نام کاربری',
    Password: 'رمز عبور',
    RePassword: 'تکرار رمز عبور',
    Ashnaii: 'نحوه آشنایی',
    Payamk: 'شماره پیامک',
    Mobile: 'موبایل',
    Tell_1: 'تلفن ۱',
    Tell_2: 'تلفن ۲',
    Tell_3: 'تلفن ۳',
    Tell_4: 'تلفن ۴',
    Fax_1: 'فکس ۱',
    Fax_2: 'فکس ۲',
    AddressWebSite: 'آدرس وب سایت',
    Email_1: 'ایمیل ۱',
    Email_2: 'ایمیل ۲',
    ShomarhKartGaranti: 'شماره کارت گارانتی',
    Codemeli: 'کد ملی',
    Shansname: 'شماره شناسنامه',
    birth: 'تاریخ تولد',
    CodeAghtasadi: 'کد اقتصادی',
    ShansMeli: 'شناسه ملی',
    CodeHesab: 'کد حساب',
    DateAshnaii: 'تاریخ آشنایی',
    BuySoftWare: 'نرم افزار خریداری شده',
    Poshtibani: 'پشتیبانی',
    PriceSoftware: 'مبلغ نرم افزار',
    Takhfife: 'تخفیف',
    Pardakhti: 'پرداختی',
    PriceBadhi: 'مبلغ بدهی',
    PricePoshtabani: 'مبلغ پشتیبانی',
    Address: 'آدرس',
    Tozihat: 'توضیحات',
    Dapartaman: departments(),
    Aahameyat: 'اهمیت',
    'file-uploader': 'بارگذاری فایل',
    SazmanMoshtaryan: 'سازمان مشتری'
};

function New_MoshtariNorvomex() {
    form('customers', customer, 'NameFamily');
}

function List_MoshtrianNorvomex() {
    grid('List_MoshtrianArghams', 'customers', columnsOf(customer), { form: 'New_MoshtariNorvomex' });
}

function List_KarmandHai_Moshtari() {
    grid('List_KarmandHai_Moshtaris', 'customer_staff', columnsOf({ NameFamily: 'نام و نام خانوادگی', Moshtari: 'مشتری', Samat: 'سمت', Mobile: 'موبایل', Email: 'ایمیل' }), { adds: true });
}

function NewLevel() {
    form('customer_levels', { Title: 'عنوان سطح', Tozihat: 'توضیحات' }, 'Title');
}

function List_customerevents() {
    page('customer_events', 'List_CustomerEvents', { Title: 'عنوان رویداد', flexSwitchDefault: ['نحوه ثبت', { items: ['API', 'دستی'] }] }, 'Title');
}
