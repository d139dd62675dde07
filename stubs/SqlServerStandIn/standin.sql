-- Part of the SQL Server stand-in (PostgreSQL): what lives in the SQL Server database itself,
-- created after the tables of the model.
SELECT 1;
