-- Written by helper "p2pay" (payments): the null fee and the null fee type version point at the
-- null records, as key 1 does all through the code, so overpayment rows (fee key 1) reach the
-- balance query's joins (Application.GetAllBalances).
UPDATE cdr.apfee SET feetypeversionkey = 1 WHERE apfeekey = 1;
UPDATE cdr.feetypeversion SET feetypekey = 1 WHERE feetypeversionkey = 1;
